/*
 * Builds a support page that lists help resources as rows in a one-column table. The constructor
 * adds each row through one of the two row builders. A builder stores the row's target in the
 * link's Tag and wires a click handler. When a link is clicked, that handler casts the Tag back
 * and either executes it as an IAction through the main controller's ActionManager or shows it as
 * a page.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Text;
using System.Security.Principal;

using meldanix.helpers.externalinterfaces;
using meldanix.controllers.actions.utility;
using meldanix.controllers;
using meldanix.views.custom.controls.systemtools;
using meldanix.models.properties;
using meldanix.views.custom.controls;
using meldanix.apps.diskutilityapp;

namespace meldanix.views.pages.support
{
	/// <summary>
	/// A UserControl that lists the available support resources as rows of
	/// links, each of which runs an action when clicked.
	/// </summary>
	public class SupportPage : System.Windows.Forms.UserControl
	{
		//
		// Required designer variable.
		//
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Docked to fill the page and hosts itemTable, so its background colour shows behind every
		/// row.
		/// </summary>
		private meldanix.views.custom.controls.DoubleBufferedPanel biPanel;
		/// <summary>
		/// Auto-sizing single-column table, so each added row control stacks below the previous
		/// one.
		/// </summary>
		private meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel itemTable;

		/// <summary>
		/// Initializes a new instance of the SupportPage class. This constructor
		/// initializes all controls and initial display values.
		/// </summary>
		public SupportPage()
		{
			//
			// Required designer function.
			//
			InitializeComponent();
			// Must follow InitializeComponent, because the panels are only created there and would
			// be null before it.
			biPanel.BackColor = AppSetting.THEME_COLOR_BACKGROUND.ColorValue;
			itemTable.Padding = new Padding( 10, 10, 10, 10 );

			// rows 
			if ( !string.IsNullOrEmpty( AppSetting.URL_SUPPORT.StringValue ) )
			{
				// The support and forum rows appear only when their URL setting is non-empty, so
				// the page shows two to four rows. For example, with both URLs empty, only the OS
				// and help rows appear.
				AddImageRowsAsIAction( Localization.GetString( "Support.PCDR5.Title" ), Localization.GetString( "Support.PCDR5.Title.Link" ),
					ImageManager.ImageType.SUPPORT_AND_UTILITY.ToString(), new LaunchWebPage( AppSetting.URL_SUPPORT.StringValue ) );
			}

			if ( !string.IsNullOrEmpty( AppSetting.URL_FORUMS.StringValue ) )
			{
				AddImageRowsAsIAction( Localization.GetString( "Support.User.Forum.Title" ), Localization.GetString( "Support.User.Forum.Title.Link" ),
					ImageManager.ImageType.SUPPORT_AND_UTILITY.ToString(), new LaunchWebPage( AppSetting.URL_FORUMS.StringValue ) );
			}

			// The OS and help rows are always added. The help row takes its image name from a
			// setting, while the others use the enum name.
			AddImageRowsAsIAction( Localization.GetString( "Support.OS.Title" ), Localization.GetString( "Support.OS.Title.Link" ),
				ImageManager.ImageType.SUPPORT_AND_UTILITY.ToString(), new ShowWindowsOSHelp( "" ) );

			AddImageRowsAsIAction( Localization.GetString( "Support.Help.Title" ), Localization.GetString( "Support.Help.Title.Link" ),
				AppSetting.IMAGES_SUPPORT_AND_UTILITIES_ICON.StringValue, new ShowHelpWindow() );
		}

		/// <summary>
		/// Rows built here navigate on click, so tag must be a UserControl. Any other Tag makes the
		/// click do nothing.
		/// </summary>
		private void AddImageRowsAsUserControl( string descript, string link, string image, object tag )
		{
			RowNavigationControl tsp = new RowNavigationControl();
			tsp.Description.Text = descript;
			tsp.LeftImage.Image = ImageManager.GetImage( image );
			tsp.Link.Text = link;
			tsp.Link.Tag = tag;
			tsp.Link.Click += new EventHandler( Link_Click_UC );
			tsp.Margin = new Padding( 0, 20, 0, 20 );
			itemTable.Controls.Add( tsp );
		}

		/// <summary>
		/// Same layout as the UserControl variant, with 20 pixels above and below each row. Here
		/// tag must implement IAction for the click to have an effect.
		/// </summary>
		private void AddImageRowsAsIAction( string descript, string link, string image, object tag )
		{
			RowNavigationControl tsp = new RowNavigationControl();
			tsp.Description.Text = descript;
			tsp.LeftImage.Image = ImageManager.GetImage( image );
			tsp.Link.Text = link;
			tsp.Link.Tag = tag;
			tsp.Link.Click +=new EventHandler(Link_Click_IAction);
			tsp.Margin = new Padding( 0, 20, 0, 20 );
			itemTable.Controls.Add( tsp );
		}

		private void Link_Click_UC( object sender, System.EventArgs e )
		{
			SmartLinkLabel link = sender as SmartLinkLabel;
			if ( link != null )
			{
				UserControl uc = link.Tag as UserControl;
				if ( uc != null )
				{
					MainController.Instance.SetPage( uc );
				}
			}


		}

		private void Link_Click_IAction( object sender, System.EventArgs e )
		{
			SmartLinkLabel link = sender as SmartLinkLabel;
			if ( link != null )
			{
				IAction action = link.Tag as IAction;
				if ( action != null )
				{
					// The action runs through the shared ActionManager rather than being invoked
					// directly on the page.
					MainController.Instance.ActionManager.Execute( action );
				}
			}

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Contained components are released only on an explicit dispose, not during
			// finalization.
			if ( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.biPanel = new meldanix.views.custom.controls.DoubleBufferedPanel();
			this.itemTable = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(components);
			this.biPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// biPanel
			// 
			this.biPanel.Controls.Add(this.itemTable);
			this.biPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.biPanel.Location = new System.Drawing.Point(0, 0);
			this.biPanel.Margin = new System.Windows.Forms.Padding(0);
			this.biPanel.Name = "biPanel";
			this.biPanel.Size = new System.Drawing.Size(675, 338);
			this.biPanel.TabIndex = 0;
			// 
			// itemTable
			// 
			this.itemTable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.itemTable.AutoSize = true;
			this.itemTable.ColumnCount = 1;
			this.itemTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.itemTable.Location = new System.Drawing.Point(0, 0);
			this.itemTable.Margin = new System.Windows.Forms.Padding(8, 8, 0, 0);
			this.itemTable.Name = "itemTable";
			this.itemTable.RowCount = 1;
			this.itemTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.itemTable.Size = new System.Drawing.Size(675, 40);
			this.itemTable.TabIndex = 0;
			// 
			// SupportPage
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.biPanel);
			this.Name = "SupportPage";
			this.Size = new System.Drawing.Size(675, 338);
			this.biPanel.ResumeLayout(false);
			this.biPanel.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

	}


}
