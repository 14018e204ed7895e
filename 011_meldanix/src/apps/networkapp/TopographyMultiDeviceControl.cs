using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Principal;
using Microsoft.Win32;
using System.Net.NetworkInformation;
using meldanix.views.custom.controls;

namespace meldanix.apps.networkapp
{
	/// <summary>
	/// Summary description for TopographyMultiDeviceControl.
	/// </summary>
	public class TopographyMultiDeviceControl : System.Windows.Forms.UserControl
	{
		//Vars
		private NetworkToolkit		ntk=null;
		private string				passImageName = null;
		private	string				networkDeviceName = "";
		public	string				NetworkDeviceName{get{return networkDeviceName;}}

		//delegates
		public delegate void NotifyParent(object sender, TopographyMultiDeviceEventArgs e);
		public event NotifyParent	NotifyParenEvent;

		/// <summary>
		/// The toolkit is created before the designer code. The selection handler is attached after
		/// it, because cbNetworkDevices does not exist until InitializeComponent runs.
		/// </summary>
		public TopographyMultiDeviceControl()
		{
			this.ntk = new NetworkToolkit();
			this.passImageName = meldanix.dictionaries.Default.Images.framewindow_pass_gif;
			
			InitializeComponent();


			//per the 2.0 .NET CF and what is in AutoPlay Wizard, we need to make it 
			//thread safe
			this. cbNetworkDevices.NotifySelectEvent += new meldanix.views.custom.controls.SmartComboBox.UpdateSelection(this.ReceiveNetworkAdapterUpdates);
		}


		#region delegate update methods

		/// <summary>
		/// Ignores selections whose tag does not resolve to a known adapter. The name is stored
		/// before the event is raised, so handlers that read NetworkDeviceName see the new choice.
		/// </summary>
		private void ReceiveNetworkAdapterUpdates(SmartItem si)
		{
			//take the potential adapter
			NetworkAdapterInfo	naInfo = this.ntk.FindAdapterByID(si.tag.ToString());
			if(naInfo != null)
			{
				this.networkDeviceName = si.text; 

				//notify parent
				if(this.NotifyParenEvent != null)
				{
					NotifyParenEvent(this, new TopographyMultiDeviceEventArgs(si));
				}
		}
		}
		#endregion


		/// <summary>
		/// This is called right after initalization, moved out so if Networking is not running,
		/// attempt will not be made, otherwise, network auto play would go into a crash situation
		/// because the toolkit is built off the '_02.cs' file not thoroughly designed to handle
		/// no network.service running, where as the AutoPlayWizard already handles this
		/// </summary>
		public	void InitalizeAdapters()
		{
			//list all nics in UI
			foreach(NetworkInterface		ni in ntk.alNetworkInterfaces)
			{
				//change of plan - if multiple adapters end up being disconnected, allow them for configuration
					cbNetworkDevices.Items.Add(ni.Description);
					// Matches any description that does not start with the web_string_nic_WiFi
					// text, including ones that lack it entirely (IndexOf returns -1), so the last
					// such adapter in list order wins.
					if(ni.Description.IndexOf(meldanix.dictionaries.Default.Web.web_string_nic_WiFi) !=0)
					{
						this.networkDeviceName = ni.Description;
					}
			}
			// Setting SelectedIndex to 0 on an empty list would throw, so with no adapters nothing
			// is selected.
			if(cbNetworkDevices.Items.Count > 0)
			{
				cbNetworkDevices.SelectedIndex = 0;
			}			
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Component Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private meldanix.views.custom.controls.DoubleBufferedPanel doubleBufferedPanel1;
		private NetworkAdapterComboBox cbNetworkDevices;
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() 
		{
			this.components = new System.ComponentModel.Container();
			this.doubleBufferedPanel1 = new meldanix.views.custom.controls.DoubleBufferedPanel(this.components);
			this.cbNetworkDevices = new NetworkAdapterComboBox();
			this.doubleBufferedPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// doubleBufferedPanel1
			// 
			this.doubleBufferedPanel1.Controls.Add(this.cbNetworkDevices);
			this.doubleBufferedPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.doubleBufferedPanel1.Location = new System.Drawing.Point(0, 0);
			this.doubleBufferedPanel1.Name = "doubleBufferedPanel1";
			this.doubleBufferedPanel1.Size = new System.Drawing.Size(88, 72);
			this.doubleBufferedPanel1.TabIndex = 0;
			// 
			// cbNetworkDevices
			// 
			this.cbNetworkDevices.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cbNetworkDevices.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbNetworkDevices.DropDownHeight = 1;
			this.cbNetworkDevices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbNetworkDevices.DropDownWidth = 190;
			this.cbNetworkDevices.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cbNetworkDevices.FormattingEnabled = true;
			this.cbNetworkDevices.IntegralHeight = false;
			this.cbNetworkDevices.ItemHeight = 72;
			this.cbNetworkDevices.Location = new System.Drawing.Point(0, 0);
			this.cbNetworkDevices.MaxDropDownItems = 1;
			this.cbNetworkDevices.Name = "cbNetworkDevices";
			this.cbNetworkDevices.Size = new System.Drawing.Size(88, 78);
			this.cbNetworkDevices.TabIndex = 2;
			// 
			// TopographyMultiDeviceControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.doubleBufferedPanel1);
			this.Location = new System.Drawing.Point(0, 2);
			this.Name = "TopographyMultiDeviceControl";
			this.Size = new System.Drawing.Size(88, 72);
			this.doubleBufferedPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

        }
		#endregion

	}



	#region EventArgs for Params

	//because so many params are being sent between the two
	//apps, a class needed to be constructed to handle this, hence the
	//new args event generation
	public	class	TopographyMultiDeviceEventArgs:System.EventArgs
	{
		public	SmartItem	si;


		#region public Methods
		public	TopographyMultiDeviceEventArgs()
		{
		}

		public	TopographyMultiDeviceEventArgs(SmartItem s)
		{
			this.si = s;
		}
		#endregion

	}
	#endregion
}
