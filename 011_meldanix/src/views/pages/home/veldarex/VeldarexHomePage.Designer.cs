namespace meldanix.views.pages.home.veldarex
{
	using meldanix.views.custom.controls;
	using asapi;
	using meldanix.models;
	using meldanix.models.script;
	using System;
	using System.Resources;
	using System.Drawing;
	using meldanix.apps.diskutilityapp;
	using System.Web;
	using System.Web.Services;
	using meldanix.views.pages.testing.scriptconfirmation;
	using meldanix.controllers;
	using meldanix.controllers.actions.pagenav;
	using meldanix.controllers.actions;
	using System.Timers;
	using meldanix.models.categorizer;
	using meldanix.models.properties;
	using meldanix.models.script.conditionalscripts;
	using System.Windows.Forms;

	public class VeldarexHomePage : UserControl
	{
		private System.ComponentModel.IContainer components;
		private DoubleBufferedPanel scrollingPanel;
		private DoubleBufferedTableLayoutPanel contentPanel;

		public VeldarexHomePage()
		{
			this.InitializeComponent();

			foreach (ICategoryNode curICategoryNode in CategorizerUtility.GetListOfTopLevelNodes())
			{
				// See if this is a script node
				if (curICategoryNode is UIElementNode)
				{
					UIElementNode scriptNode = curICategoryNode as UIElementNode;
					if (scriptNode.elementType() == DUAStrings.ELEMENT_SCRIPT)
					{
						// Create the specification
						addScriptButton(scriptNode);
					}
				}
			}

			// Add a filler row; this is to make the flow layout panel scrollable
			this.contentPanel.RowCount = this.contentPanel.RowCount + 1;
			this.contentPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.scrollingPanel.AutoScrollMinSize = this.contentPanel.PreferredSize;
		}

		private void addScriptButton(UIElementNode uinode)
		{
			BorderedImagePanel borderedImagePanelDisk = new BorderedImagePanel();
			DoubleBufferedTableLayoutPanel tableLayoutPanelDiskOption = new DoubleBufferedTableLayoutPanel();
			SmartLabel labelDescription = new SmartLabel();
			SmartLinkLabel title = new SmartLinkLabel();
			DynamicPictureBox icon = new DynamicPictureBox();

			// Get the script specification to make sure it has answers 
			ScriptSpecification ss = ScriptSpecificationCache.Instance.GetSpecificationByKey(uinode.key());
			if (ss.HasEnumeratedTests)
			{
				// Create the event handlers
				EventHandler mouseEnterMethod = setMouseEnterMethod(icon);
				EventHandler mouseLeaveMethod = setMouseLeaveMethod(icon);
				EventHandler buttonClick = setButtonClickMethod(ss);

				#region Generated code
				// 
				// buttonPanel
				// 
				this.contentPanel.Controls.Add(borderedImagePanelDisk, 0, this.contentPanel.RowCount++);
				this.contentPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
				// 
				// borderedImagePanelDisk
				// 
				borderedImagePanelDisk.AutoSize = true;
				borderedImagePanelDisk.Controls.Add(tableLayoutPanelDiskOption);
				borderedImagePanelDisk.Cursor = System.Windows.Forms.Cursors.Hand;
				borderedImagePanelDisk.Dock = System.Windows.Forms.DockStyle.Fill;
				borderedImagePanelDisk.ImageSet = DUAStrings.CHECKED_BOARD;
				borderedImagePanelDisk.Margin = new System.Windows.Forms.Padding(20);
				borderedImagePanelDisk.Name = DUAStrings.ORANGE_BAR_PANEL;
				borderedImagePanelDisk.MouseEnter += mouseEnterMethod;
				borderedImagePanelDisk.MouseLeave += mouseLeaveMethod;
				borderedImagePanelDisk.Click += buttonClick;
				// 
				// tableLayoutPanelDiskOption
				// 
				tableLayoutPanelDiskOption.AutoSize = true;
				tableLayoutPanelDiskOption.ColumnCount = 2;
				tableLayoutPanelDiskOption.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
				tableLayoutPanelDiskOption.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
				tableLayoutPanelDiskOption.Controls.Add(labelDescription, 1, 1);
				tableLayoutPanelDiskOption.Controls.Add(icon, 0, 0);
				tableLayoutPanelDiskOption.Controls.Add(title, 1, 0);
				tableLayoutPanelDiskOption.Cursor = System.Windows.Forms.Cursors.Hand;
				tableLayoutPanelDiskOption.Dock = System.Windows.Forms.DockStyle.Fill;
				tableLayoutPanelDiskOption.Name = DUAStrings.TABLE_LAYOUT_PANEL_SATA_UPGRADE_OPTION;
				tableLayoutPanelDiskOption.RowCount = 2;
				tableLayoutPanelDiskOption.RowStyles.Add(new System.Windows.Forms.RowStyle());
				tableLayoutPanelDiskOption.RowStyles.Add(new System.Windows.Forms.RowStyle());
				tableLayoutPanelDiskOption.MouseEnter += mouseEnterMethod;
				tableLayoutPanelDiskOption.MouseLeave += mouseLeaveMethod;
				tableLayoutPanelDiskOption.Click += buttonClick;
	            //
				// labelDescription
				//
				labelDescription.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
				labelDescription.AutoSizeVertical = true;
				labelDescription.Cursor = System.Windows.Forms.Cursors.Hand;
				labelDescription.Name = DUAStrings.SATA_UPGRADE_PROBLEM_LABEL;
				labelDescription.PostResizeParentLayout = true;
				labelDescription.Text = uinode.description();
				labelDescription.MouseEnter += mouseEnterMethod;
				labelDescription.MouseLeave += mouseLeaveMethod;
				labelDescription.Click += buttonClick;
				// 
				// icon
				// 
				icon.Cursor = System.Windows.Forms.Cursors.Hand;
				icon.Image = ImageManager.GetImage64(uinode.icon());
				icon.Name = DUAStrings.DYNAMIC_PICTURE_BOX_ICON;
				tableLayoutPanelDiskOption.SetRowSpan(icon, 2);
				icon.Size = new System.Drawing.Size(64, 64);
				icon.MouseEnter += mouseEnterMethod;
				icon.MouseLeave += mouseLeaveMethod;
				icon.Click += buttonClick;
				// 
				// title
				// 
				title.AutoSize = true;
				title.Name = DUAStrings.ORANGE_BAR_HEADER;
				title.SmartFont = new meldanix.views.custom.utilities.SmartFont(meldanix.views.custom.utilities.SmartFontSize.Header_2, meldanix.views.custom.utilities.SmartFontStyle.Bold);
				title.TabIndex = 2;
				title.TabStop = true;
				title.Text = uinode.title();
				title.MouseEnter += mouseEnterMethod;
				title.MouseLeave += mouseLeaveMethod;
				setButtonClickMethodLinkHack(title, buttonClick);
				#endregion

			}
		}

		private static EventHandler setMouseEnterMethod(DynamicPictureBox icon)
		{
			return delegate { icon.StartGrow(); };
		}

		private static EventHandler setMouseLeaveMethod(DynamicPictureBox icon)
		{
			return delegate { icon.StartShrink(); };
		}

		private static EventHandler setButtonClickMethod(ScriptSpecification ss)
		{
			return delegate {
				// Go to the confirmation page
				ScriptSpecificationControl ssControl = new ScriptSpecificationControl(ss, null);
				MainController.Instance.ActionManager.Execute(new ShowScriptRunningPage(new UIScriptContainer(ssControl.Script)));
			};
		}

		private static void setButtonClickMethodLinkHack(SmartLinkLabel title, EventHandler buttonClick)
		{
			title.LinkClicked += delegate(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
			{
				buttonClick(title, EventArgs.Empty);
			};
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.scrollingPanel = new DoubleBufferedPanel(this.components);
			this.contentPanel = new DoubleBufferedTableLayoutPanel(this.components);
			this.scrollingPanel.SuspendLayout();
			this.contentPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// scrollingPanel
			// 
			this.scrollingPanel.AutoScroll = true;
			this.scrollingPanel.Controls.Add(this.contentPanel);
			this.scrollingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scrollingPanel.Location = new System.Drawing.Point(0, 0);
			this.scrollingPanel.Name = DUAStrings.SCROLLING_PANEL;
			this.scrollingPanel.Padding = new System.Windows.Forms.Padding(0, 20, 120, 0);
			this.scrollingPanel.Size = new System.Drawing.Size(498, 416);
			this.scrollingPanel.TabIndex = 1;
			this.scrollingPanel.ThisThumbScroll = false;
			// 
			// contentPanel
			// 
			this.contentPanel.ColumnCount = 1;
			this.contentPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.contentPanel.Location = new System.Drawing.Point(20, 20);
			this.contentPanel.Name = DUAStrings.CONTENT_PANEL;
			this.contentPanel.RowCount = 1;
			this.contentPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.contentPanel.Size = new System.Drawing.Size(458, 376);
			this.contentPanel.TabIndex = 1;
			// 
			// VeldarexHomePage
			//
			AutoScaleMode = AutoScaleMode.None;
			this.Controls.Add(this.scrollingPanel);
			this.Name = DUAStrings.VELDAREX_HOMEPAGE;
			this.Size = new System.Drawing.Size(498, 416);
			this.scrollingPanel.ResumeLayout(false);
			this.contentPanel.ResumeLayout(false);
			this.contentPanel.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
