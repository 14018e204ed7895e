/*
 * Shows a touch page with one sliding icon for each top-level categorizer node that is a UI
 * element of type "script". A click looks up the script specification by that node's key. If one
 * is found, it runs an action that shows the confirmation page, and if not, it logs an error. The
 * slider loads lazily on the first client size change, so its icons are added in the constructor
 * before it loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using meldanix.controllers;
using meldanix.controllers.actions.pagenav;

using meldanix.models.script.conditionalscripts;

using meldanix.models.properties;
using meldanix.models.categorizer;

using meldanix.views.custom.controls.iconslider;
using System.Collections.Generic;

namespace meldanix.views.pages.systemscripts.touch
{
	public class TouchSystemScriptsPage : System.Windows.Forms.UserControl
	{
		static log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(TouchSystemScriptsPage));

		private System.ComponentModel.IContainer components = null;

		private StaticIconSliderControl iconSliderControl1;
    
		/// <summary>
		/// Ensures the slider's Load runs only once.
		/// </summary>
		private bool loaded = false;

		public TouchSystemScriptsPage()
		{
			InitializeComponent();

			//set images
			iconSliderControl1.LeftArrowImage  = ImageManager.GetImage( "SYSTEM_SCRIPT_LEFT_BUTTON");
			iconSliderControl1.RightArrowImage  = ImageManager.GetImage( "SYSTEM_SCRIPT_RIGHT_BUTTON");
			iconSliderControl1.BackDropImage =  ImageManager.GetImage( "SYSTEM_SCRIPT_SELECTOR_BACKDROP" );

			// Only top-level nodes are checked, and each icon shows the generic ST_UNKNOWN image.
			// The node is stored in Tag so the click handler can get its key back.
			List<asapi.ICategoryNode> topLevelNodes =  CategorizerUtility.GetListOfTopLevelNodes();
			foreach( asapi.ICategoryNode node in topLevelNodes )
			{
				if ( node is asapi.UIElementNode )
				{
					asapi.UIElementNode uiElem = node as asapi.UIElementNode;
					if ( uiElem.elementType() == "script" )
					{
						StaticSlidingIcon slidingIcon = new StaticSlidingIcon();
						slidingIcon.Image = ImageManager.GetImage( "ST_UNKNOWN" );
						slidingIcon.Tag = uiElem;
						slidingIcon.Title = node.name();
						slidingIcon.OnIconClicked += new StaticSlidingIcon.IconClicked( this.OnIconClicked );

						iconSliderControl1.AddStaticSlidingIcon( slidingIcon );
					}
				}
			}
		}

		/// <summary>
		/// Expects the source to be one of the icons made in the constructor, with its node in Tag.
		/// </summary>
		private void OnIconClicked( object source, StaticSlidingIconEventArgs args )
		{
			StaticSlidingIcon sIcon = source as StaticSlidingIcon;
			asapi.UIElementNode uiElem = sIcon.Tag as asapi.UIElementNode;

			ScriptSpecification spec  = ScriptSpecificationCache.Instance.GetSpecificationByKey( uiElem.key() );

			this.Cursor = Cursors.WaitCursor;
			if ( spec != null )
			{
				MainController.Instance.ActionManager.Execute( new ShowScriptConfirmationPage( spec, null, null ) ) ;
			}
			else
			{
				// No page is shown in this case; only the error is logged.
				LOG.Error( "Could not find script with key of '" + uiElem.key() + "' in ScriptSpecificationCache.  INI file missing?" );
			}
		}

		/// <summary>
		/// Wired up in InitializeComponent. The first size change loads the slider, and later
		/// resizes are ignored.
		/// </summary>
		private void TouchSystemScriptsPage_ClientSizeChanged(object sender, System.EventArgs e)
		{
			if ( ! loaded )
			{
				iconSliderControl1.Load();
				loaded = true;
			}
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.iconSliderControl1 = new meldanix.views.custom.controls.iconslider.StaticIconSliderControl();
			this.SuspendLayout();
			// 
			// iconSliderControl1
			// 
			this.iconSliderControl1.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.iconSliderControl1.BackColor = System.Drawing.Color.Transparent;
			this.iconSliderControl1.BackDropImage = null;
			this.iconSliderControl1.LeftArrowImage = null;
			this.iconSliderControl1.Location = new System.Drawing.Point(20, 290);
			this.iconSliderControl1.Name = "iconSliderControl1";
			this.iconSliderControl1.RightArrowImage = null;
			this.iconSliderControl1.Size = new System.Drawing.Size(760, 250);
			this.iconSliderControl1.TabIndex = 0;
			this.iconSliderControl1.Text = "iconSliderControl1";
			// 
			// TouchSystemScriptsPage
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.iconSliderControl1);
			this.Name = "TouchSystemScriptsPage";
			this.Size = new System.Drawing.Size(800, 600);
			this.ClientSizeChanged += new System.EventHandler(this.TouchSystemScriptsPage_ClientSizeChanged);
			this.ResumeLayout(false);
			
		}
		#endregion
	}
}
