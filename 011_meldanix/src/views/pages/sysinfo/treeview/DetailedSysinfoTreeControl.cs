/*
 * A user control that shows the device hierarchy as a tree on the left of a split container and,
 * when the user picks a device, a table of that device's system information on the right. On Load,
 * outside the designer, the whole tree is built once by recursing from the asapi root device, and
 * each node keeps its device in Tag. Selecting a node by mouse or keyboard runs a
 * DeviceSysinfoIterator that fills a new DeviceSysinfoTable through a DeviceSysinfoUIHandler. That
 * table then replaces whatever the right-hand panel showed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using generic_model = meldanix.models;

namespace meldanix.views.pages.sysinfo.treeview
{
	public class DetailedSysinfoTreeControl : UserControl
	{
        private System.ComponentModel.IContainer components;
        private custom.controls.DoubleBufferedSplitContainer DoubleBufferedSplitContainer1;
        private custom.controls.SmartTreeView devicesTreeView;

		public DetailedSysinfoTreeControl ()
		{
            InitializeComponent();
            devicesTreeView.BackColor = generic_model.properties.AppSetting.COLOR_BACKCOLOR.ColorValue;
            devicesTreeView.ForeColor = generic_model.properties.AppSetting.COLOR_FORECOLOR_TEXT.ColorValue;
        }

		private void InitializeDevices ()
		{
            // The ImageList must exist before any node is built, because GetTreeNodeFromDevice
            // reads and fills it.
            this.devicesTreeView.ImageList = new ImageList();
            devicesTreeView.ImageList.ColorDepth = ColorDepth.Depth32Bit;            
            // Only the root node is added here. Its whole subtree is built by recursion before it
            // joins the view.
            devicesTreeView.Nodes.Add (GetTreeNodeFromDevice (asapi.asapicsharp.rootDevice ()));
            this.devicesTreeView.Nodes[0].Expand();
            DoubleBufferedSplitContainer1.Panel2.BackColor = generic_model.properties.AppSetting.COLOR_BACKCOLOR.ColorValue;
        }

		/// <summary>
		/// Builds a node for one device, then recurses over its children in the order firstChild,
		/// then nextChild until null. Each child's full subtree is attached and expanded.
		/// </summary>
		private TreeNode GetTreeNodeFromDevice (asapi.Device device)
		{
			TreeNode node = new TreeNode (device.name ());
			node.Tag = device;
            
			// Icons are shared by key in one ImageList. Each icon name is loaded only the first
			// time a device of that type is seen.
			if (!devicesTreeView.ImageList.Images.ContainsKey (device.deviceType ().iconName ()))
			{
				devicesTreeView.ImageList.Images.Add ( device.deviceType().iconName(), generic_model.properties.ImageManager.GetImage16(device.deviceType().iconName()));
			}
			node.ImageKey = device.deviceType().iconName();
			node.SelectedImageKey = device.deviceType().iconName();

			for (asapi.Device child = device.firstChild(); child != null; child = device.nextChild())
				node.Nodes.Add(GetTreeNodeFromDevice(child));
			node.Expand ();
			return node;
		}

		private void devicesTreeView_AfterSelect (object sender, TreeViewEventArgs e)
		{
			// Other actions, such as selection set from code, leave the right panel unchanged.
			if (e.Action == TreeViewAction.ByMouse || e.Action == TreeViewAction.ByKeyboard)
			{
				// The cast relies on every node getting its device in Tag in
				// GetTreeNodeFromDevice.
				asapi.Device device = (asapi.Device) e.Node.Tag;
                custom.controls.DeviceSysinfoTable table = new custom.controls.DeviceSysinfoTable (device.name (), device.deviceType ().iconName ());
				models.device.IDeviceSysinfoHandler handler = new DeviceSysinfoUIHandler (table);
				models.device.DeviceSysinfoIterator it = new models.device.DeviceSysinfoIterator (device, handler, false, true);
				//disables updation of the table till filling up all the properties
                table.SuspendPropertyTableLayout ();
				it.Start ();
				//enables updation of the table
                table.ResumePropertyTableLayout ();
				//EOTableUpdation
                table.Width = DoubleBufferedSplitContainer1.Panel2.Width;
				table.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
				DoubleBufferedSplitContainer1.Panel2.AutoScroll = true;
				// Clearing first leaves only the newly selected device's table in the panel.
				DoubleBufferedSplitContainer1.Panel2.Controls.Clear ();
				DoubleBufferedSplitContainer1.Panel2.Controls.Add (table);
                DoubleBufferedSplitContainer1.Panel2.BackColor = generic_model.properties.AppSetting.COLOR_BACKCOLOR.ColorValue;
			}
		}

		private void DetailedSysinfoTreeControl_Load (object sender, EventArgs e)
		{
			// Building the tree calls into asapi, so it is skipped when the control is hosted in
			// the designer.
			if (!helpers.Utilities.DesignerUtility.IsDesignerHosted (this))
			{
				this.InitializeDevices ();
			}
		}

		protected override void Dispose (bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose ();
			}
			base.Dispose (disposing);
		}

		private void InitializeComponent()
		{
            this.DoubleBufferedSplitContainer1 = new meldanix.views.custom.controls.DoubleBufferedSplitContainer();
            this.devicesTreeView = new meldanix.views.custom.controls.SmartTreeView();
            this.DoubleBufferedSplitContainer1.Panel1.SuspendLayout();
            this.DoubleBufferedSplitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DoubleBufferedSplitContainer1
            // 
            this.DoubleBufferedSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DoubleBufferedSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.DoubleBufferedSplitContainer1.Name = "DoubleBufferedSplitContainer1";
            // 
            // DoubleBufferedSplitContainer1.Panel1
            // 
            this.DoubleBufferedSplitContainer1.Panel1.Controls.Add(this.devicesTreeView);
            this.DoubleBufferedSplitContainer1.Size = new System.Drawing.Size(568, 484);
            this.DoubleBufferedSplitContainer1.SplitterDistance = 189;
            this.DoubleBufferedSplitContainer1.TabIndex = 0;
            // 
            // devicesTreeView
            // 
            this.devicesTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devicesTreeView.Location = new System.Drawing.Point(0, 0);
            this.devicesTreeView.Name = "devicesTreeView";
            this.devicesTreeView.Size = new System.Drawing.Size(189, 484);
            this.devicesTreeView.TabIndex = 0;
            this.devicesTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.devicesTreeView_AfterSelect);
            // 
            // DetailedSysinfoTreeControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.DoubleBufferedSplitContainer1);
            this.Name = "DetailedSysinfoTreeControl";
            this.Size = new System.Drawing.Size(568, 484);
            this.Load += new System.EventHandler(this.DetailedSysinfoTreeControl_Load);
            this.DoubleBufferedSplitContainer1.Panel1.ResumeLayout(false);
            this.DoubleBufferedSplitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
