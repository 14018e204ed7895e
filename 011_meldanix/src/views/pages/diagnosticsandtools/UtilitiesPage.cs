/*
 * Builds a scrollable, single-column utilities page in which the constructor themes the outer
 * panel and then appends header labels and navigation rows to a table, in display order. Each row
 * is a RowNavigationControl whose link carries a tag object. A click handler reads that tag back
 * from the clicked link and hands it to MainController. Rows added through AddImageRowsAsIAction
 * send their tag to the controller's ActionManager as an IAction.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using meldanix.models.properties;
using meldanix.views.custom.controls;
using meldanix.views.custom.controls.systemtools;
using meldanix.controllers;
using meldanix.views.custom.utilities;
using meldanix.models.externaltools;
using meldanix.helpers.externalinterfaces;
using meldanix.controllers.actions.pagenav;

namespace meldanix.views.pages.diagnosticsandtools
{
	public class UtilitiesPage : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;
		private meldanix.views.custom.controls.DoubleBufferedPanel biPanel;
		private meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel itemTable;

		public UtilitiesPage()
		{
			// Must come first, because it creates biPanel and itemTable; the styling and row
			// additions below would otherwise hit null fields.
			InitializeComponent();

			biPanel.BackColor = AppSetting.THEME_COLOR_BACKGROUND.ColorValue;
			// Insets every row by 10 pixels on all four sides inside the table.
			itemTable.Padding = new Padding(10, 10, 10, 10);

            //add the Support and Utilities categorites
            AddTitle(Localization.GetString(Localization.UTILITIES_PAGE_TITLE_UTILITIES));

            // The table has one column, so each added control takes the next row and rows appear
            // in call order. The empty first argument leaves the row's description blank. This
            // row's image key comes from a setting's StringValue, while the rows below use
            // Localization constants.
            AddImageRowsAsIAction("", Localization.GetString(Localization.UTILITIES_PAGE_LINK_SYSTEM_INFO), AppSetting.IMAGES_SUPPORT_AND_UTILITIES_ICON.StringValue, new ShowSystemInformationPage());
            AddImageRowsAsIAction("", Localization.GetString(Localization.UTILITIES_PAGE_LINK_PERF), Localization.UTILITIES_IMG_PERFORMANCE_HISTORY, new ShowPerformanceAndConfigurationHistoryPage());

            AddTitle(Localization.GetString(Localization.UTILITIES_PAGE_TITLE_DISK_UTILITIES));
            AddImageRowsAsIAction("", Localization.GetString(Localization.UTILITIES_PAGE_LINK_DISK_UTILITY), Localization.UTILITIES_IMG_DISK_UTILITIES_APP, new ShowDiskUtilityAppPage());

            // From here on, the tags are ExternalToolsUtility members rather than new page
            // objects. The tag is only cast to IAction when the link is clicked.
            AddImageRowsAsIAction("", Localization.GetString(Localization.UTILITIES_PAGE_LINK_DEVICE_MANAGER), Localization.UTILITIES_IMG_DEVICE_MANAGER, ExternalToolsUtility.DEVICE_MANAGER);
            AddImageRowsAsIAction("", Localization.GetString(Localization.UTILITIES_PAGE_LINK_CONTROL_PANEL), Localization.UTILITIES_IMG_CONTROL_PANEL, ExternalToolsUtility.CONTROL_PANEL);
            AddImageRowsAsIAction("", Localization.GetString(Localization.UTILITIES_PAGE_LINK_INSTALLED_PROGS), Localization.UTILITIES_IMG_INSTALLED_PROGRAMS, ExternalToolsUtility.INSTALLED_PROGRAMS);
            AddImageRowsAsIAction("", Localization.GetString(Localization.UTILITIES_PAGE_LINK_POWER_OPTS), Localization.UTILITIES_IMG_POWER_OPTS, ExternalToolsUtility.POWER_OPTIONS);
            AddImageRowsAsIAction("", Localization.GetString(Localization.UTILITIES_PAGE_LINK_WINDOWS_SECURITY), Localization.UTILITIES_IMG_WINDOWS_SECURITY, ExternalToolsUtility.WINDOWS_SECURITY_CENTER);

		}

        /// <summary>
        /// Fill docking stretches the header across the single column, and the Header_2 font sets
        /// it apart from the link rows.
        /// </summary>
        private void AddTitle(string p)
        {
            SmartLabel lbl;

            lbl = new SmartLabel();
            lbl.Text = p;
            lbl.AutoSize = true;
            lbl.Dock = DockStyle.Fill;
            lbl.SmartFont = new SmartFont(SmartFontSize.Header_2);

            itemTable.Controls.Add(lbl);
        }

        //Used for pages accessed via a normal click event
        private void AddImageRowsAsUserControl(string descript, string link, string image, object tag)
        {
            RowNavigationControl ucRowOne = new RowNavigationControl();
            ucRowOne.Description.Text = descript;
            ucRowOne.LeftImage.Image = ImageManager.GetImage(image);
            ucRowOne.Link.Text = link;
            ucRowOne.Link.Tag = tag;
            ucRowOne.Link.Click += new EventHandler(Link_Click_UC);
            ucRowOne.Margin = new System.Windows.Forms.Padding(10, 10, 0, 10);

            itemTable.Controls.Add(ucRowOne);
        }

        //Used for IActions that need to be managed differently in the MainController
        private void AddImageRowsAsIAction(string descript, string link, string image, object tag)
        {
            // ImageManager resolves the image key to a picture for the row's left side.
            RowNavigationControl ucRowOne = new RowNavigationControl();
            ucRowOne.Description.Text = descript;
            ucRowOne.LeftImage.Image = ImageManager.GetImage(image);
            ucRowOne.Link.Text = link;
            ucRowOne.Link.Tag = tag;
            // The handler receives the row's Link as its sender, which is how it finds this tag
            // again.
            ucRowOne.Link.Click += new EventHandler(Link_Click_IAction);
            // The margin is 10 pixels on the left, top and bottom, and 0 on the right.
            ucRowOne.Margin = new System.Windows.Forms.Padding(10, 10, 0, 10);

            itemTable.Controls.Add(ucRowOne);
        }

        private void Link_Click_UC(object sender, EventArgs e)
        {
            SmartLinkLabel lbl = (SmartLinkLabel)sender;
            if (lbl != null)
            {
                UserControl uc = (UserControl)lbl.Tag;
                if (uc != null)
                {
                    MainController.Instance.SetPage(uc);
                }
            }
        }

        private void Link_Click_IAction(object sender, EventArgs e)
        {
            // A direct cast throws if a non-null sender is some other type. Only a null sender
            // reaches the check below.
            SmartLinkLabel lbl = (SmartLinkLabel)sender;
            if (lbl != null)
            {
                // A null tag makes the click do nothing.
                IAction action = (IAction)lbl.Tag;
                if (action != null)
                {
                    // Routes the action through ActionManager instead of swapping the page
                    // directly.
                    MainController.Instance.ActionManager.Execute(action);
                }
            }
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit Dispose call passes true. The components container also owns
			// itemTable, which was constructed with it.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs on both paths so the base control always releases its own resources.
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
            this.itemTable = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.biPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // biPanel
            // 
            this.biPanel.AutoScroll = true;
            this.biPanel.Controls.Add(this.itemTable);
            this.biPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.biPanel.Location = new System.Drawing.Point(0, 0);
            this.biPanel.Margin = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.biPanel.Name = global::meldanix.apps.diskutilityapp.bs.des();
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
            this.itemTable.Location = new System.Drawing.Point(3, 4);
            this.itemTable.Margin = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.itemTable.Name = global::meldanix.apps.diskutilityapp.bs.det();
            this.itemTable.RowCount = 1;
            this.itemTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.itemTable.Size = new System.Drawing.Size(669, 40);
            this.itemTable.TabIndex = 0;
            // 
            // UtilitiesPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.biPanel);
            this.Name = global::meldanix.apps.diskutilityapp.bs.dyy();
            this.Size = new System.Drawing.Size(675, 338);
            this.biPanel.ResumeLayout(false);
            this.biPanel.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

    }
}
