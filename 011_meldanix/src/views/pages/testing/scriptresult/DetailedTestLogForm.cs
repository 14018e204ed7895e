using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using meldanix.models.script;
using meldanix.views.custom.utilities.DialogStyle;
using meldanix.models.properties;
using meldanix.views.custom.utilities;
using meldanix.helpers.Utilities;
using meldanix.views.custom.formatters;
using asapi;

namespace meldanix.views.pages.testing.scriptresult
{
    using DateTime = System.DateTime;
    using MessageBox = System.Windows.Forms.MessageBox;
	/// <summary>
	/// Summary description for DetailedTestLogForm.
	/// </summary>
	public partial class DetailedTestLogForm : 
		System.Windows.Forms.Form
	{
		/* List of devices listed. In static script of Rescue, Upgrade and factory recovery, the results artifacts
		 * summary have test results for each pass, README of every devices, etc. There should be only one README
		 * per device and the earlier pass overrides the later pass. Therefore, we should parse the devices that
		 * are already displayed and do not display the READMEs for the later pass. */ 
		List<string> devicesListed;

		private Script script;
		/** may be null */
		private Device device;

		private System.ComponentModel.IContainer components = null;
		private custom.controls.SmartButton saveButton;
		private custom.controls.DoubleBufferedPanel bodyPanel;
		private custom.controls.DoubleBufferedTableLayoutPanel scrollingContentPanel;
		private custom.controls.DoubleBufferedTableLayoutPanel headerPanel;
		private custom.controls.DynamicPictureBox headerPanelImage;
		private custom.controls.SmartLabel headerPanelLabel;
		private custom.controls.DoubleBufferedTableLayoutPanel resultsPanel;

		/// <summary>
		/// A null device shows the passes of every device.
		/// </summary>
		public DetailedTestLogForm(Script script, Device device)
		{
			devicesListed = new List<string>();

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			headerPanelLabel.SmartFont = new SmartFont(SmartFontSize.Header_3, SmartFontStyle.Bold);
			Font = SmartFont.DefaultFont;

			this.script = script;
			this.device = device;
			this.headerPanelImage.Image = ImageManager.GetImage48(LookupString(91548));
			this.headerPanelLabel.Text = Localization.GetString(LookupString(91713));
			this.saveButton.Text = Localization.GetString(LookupString(91623));

			AddTestResultContent();

			// The width is set after the rows are added; with the anchor, the content then follows
			// the body panel's width.
			this.scrollingContentPanel.Width = this.bodyPanel.Width;
			this.scrollingContentPanel.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            
			DialogStyleUtility.SetDialogStyleRec(this, true);
			this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
			// Without an RTL language, the inherited RightToLeft value is left as it is.
			this.RightToLeft = Localization.IsRTLLanguage ? RightToLeft.Yes : RightToLeft;
			this.RightToLeftLayout = Localization.IsRTLLanguage;
		}

		/// <summary>
		/// Creates and adds all test result controls in the test results panel
		/// </summary>
		private void AddTestResultContent()
		{
			this.scrollingContentPanel.SuspendLayout();
			// The designer leaves one empty row, so rows and styles are reset here; otherwise the
			// first result would land in row 1 below a blank row.
			resultsPanel.Controls.Clear();
			resultsPanel.RowCount = 0;
			resultsPanel.RowStyles.Clear();

            /** The numbersOfPasses value will be -1 when using synchronous scripts, and it will 
             * throw an exception when using it to control a for-loop. We must set it to 1, which is the only 
             * case when we use synchronous scripts. */
            uint numberOfPasses = Math.Max(script.multiPassTestRunCount(), 1);

			// The count is clamped to at least 1, so pass 0 is always attempted; j is the pass
			// index for both the test run and the artifacts summary.
			for (uint j = 0; j < numberOfPasses; j++)
			{
				if (device != null)
				{
                    /* make sure the test run spec is for the specified device. */
					MultiPassTestRun multiPassTestRun = script.multiPassTestRunAtIndex(j);
                    // With a device given, passes run on other devices are skipped, matched by
                    // guid.
                    Device specDevice = multiPassTestRun.testRunSpec().device();
                    if (specDevice == null || specDevice.guid() != device.guid())
                        continue;
				}

                /* Parse the artifacts summaries and create the TestResult instances. Skip if the artifacts
                 * summry has any problem. */
                TestResult test_result = TestResult.testResultFromArtifactsSummary(script, j);
                // A pass with no parsable result adds no row, so the panel can end up empty.
                if (test_result == null)
                    continue;
                
                {
						if (device != null)
						{
							Device passDevice = script.multiPassTestRunAtIndex(j).testRunSpec().device();
							// A pass whose spec has no device is skipped whenever a device is
							// given.
							if ( passDevice == null || passDevice.guid() != device.guid())
								continue;
						}
						TestResultControl strc = new TestResultControl(test_result, script, device);
						strc.OnSummaryTestResultControlTitleClicked += new EventHandler(strc_OnSummaryTestResultControlTitleClicked);

					    // RowCount++ places the control in the current last row, then grows the
					    // count; after the reset above, results fill rows 0, 1, 2 in pass order.
					    // One RowStyle is added per row to keep styles and rows in step.
					    resultsPanel.Controls.Add(strc, 0, resultsPanel.RowCount++);
					    resultsPanel.RowStyles.Add(new RowStyle());

					    if (strc.isDisplayingDetailContent())
						    strc.ShowDetailContent();
				}
			}			
			this.scrollingContentPanel.ResumeLayout(false);
            this.scrollingContentPanel.PerformLayout();
		}

		/// <summary>
		/// Called when a TestResultControl title is clicked
		/// </summary>
		private void strc_OnSummaryTestResultControlTitleClicked(object sender, EventArgs e)
		{
			TestResultControl dtrs = sender as TestResultControl;

			if (dtrs != null)
			{
				// to make the details of only one testResultControl be expanded at a time...
				if (dtrs.isDisplayingDetailContent())
					dtrs.HideDetailContent();
				else
				{
					// collapse all the other detailed test result controls
					foreach (Control c in resultsPanel.Controls)
					{
						TestResultControl dtr = c as TestResultControl;
						if (dtr != null && dtr.isDisplayingDetailContent())
							dtr.HideDetailContent();
					}
					// now expand this one
					dtrs.ShowDetailContent();
				}
				// the following lines makes the newly expanded detail to show in view while contracting the detail 
				// from another control that may previously be expanded.
				this.bodyPanel.ScrollControlIntoView(dtrs);
			}
			// Expanding or collapsing changes the content height, so the scroll area is resized
			// afterwards. This and the restyling run even when the sender is not a
			// TestResultControl.
			this.bodyPanel.AutoScrollMinSize = scrollingContentPanel.PreferredSize;
			custom.utilities.DialogStyle.DialogStyleUtility.SetDialogStyleRec(this, true);
		}

		private void saveButton_Click(object sender, EventArgs e)
		{
			String saveName = "";
			String deviceName = new String(Path.GetInvalidFileNameChars());

			// Autosave skips the dialog and writes to the desktop under a name that includes the
			// current time.
			if (AppSetting.AUTOSAVE_FILE_LOCATION.StringValue == LookupString(43587))
			{
				saveName = String.Format(LookupString(43599), Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop), 
					ScriptUtility.GetBaseFileNameToSave(script, device), DateTime.Now);
				MessageBox.Show(Localization.GetString(LookupString(88942)), 
					Localization.GetString(LookupString(91623)));
			}
			else
			{
				SaveFileDialog sfd = new SaveFileDialog();
				sfd.RestoreDirectory = true;
				sfd.SupportMultiDottedExtensions = true;
				sfd.ValidateNames = true;
				sfd.AddExtension = true;
				sfd.DefaultExt = LookupString(7062);
				sfd.Filter = FileDialogFilterExtensions.GetTextAndHtmlExtensionsFilter();
                sfd.FileName = ScriptUtility.GetBaseFileNameToSave(script, device);
			    // SF01190353 file names test_batch are allows to have one ore more points after the "test_batch_result_" text.
				sfd.FileName = Regex.Replace(sfd.FileName, LookupString(74183)+deviceName+LookupString(74200), LookupString(7103));

                // On cancel, nothing is written.
                if (sfd.ShowDialog() != DialogResult.OK)
				    return;

				saveName = sfd.FileName;
			}

			// An existing file with this name is overwritten.
			StreamWriter sw = new StreamWriter(saveName);

			String scriptText;

			// Determine the file type by the extension, if it is not 
			// specified, the file will be saved as text file.					
			if (saveName.EndsWith(LookupString(7062)))
				scriptText = new ScriptResultHtml(script, false, true).ToString();
			else
				scriptText = new ScriptResultText(script).ToString();

			sw.Write(scriptText);			
			sw.Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailedTestLogForm));
            this.bodyPanel = new meldanix.views.custom.controls.DoubleBufferedPanel(this.components);
            this.scrollingContentPanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.headerPanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.headerPanelImage = new meldanix.views.custom.controls.DynamicPictureBox();
            this.headerPanelLabel = new meldanix.views.custom.controls.SmartLabel();
            this.resultsPanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.saveButton = new meldanix.views.custom.controls.SmartButton();
            this.bodyPanel.SuspendLayout();
            this.scrollingContentPanel.SuspendLayout();
            this.headerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // bodyPanel
            // 
            this.bodyPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bodyPanel.AutoScroll = true;
            this.bodyPanel.Controls.Add(this.scrollingContentPanel);
            this.bodyPanel.Location = new System.Drawing.Point(12, 12);
            this.bodyPanel.Name = "bodyPanel";
            this.bodyPanel.Size = new System.Drawing.Size(668, 418);
            this.bodyPanel.TabIndex = 4;
            // 
            // scrollingContentPanel
            // 
            this.scrollingContentPanel.AutoSize = true;
            this.scrollingContentPanel.ColumnCount = 1;
            this.scrollingContentPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.scrollingContentPanel.Controls.Add(this.headerPanel, 0, 0);
            this.scrollingContentPanel.Controls.Add(this.resultsPanel, 0, 1);
            this.scrollingContentPanel.Location = new System.Drawing.Point(3, 3);
            this.scrollingContentPanel.Name = "scrollingContentPanel";
            this.scrollingContentPanel.RowCount = 2;
            this.scrollingContentPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.scrollingContentPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.scrollingContentPanel.Size = new System.Drawing.Size(358, 82);
            this.scrollingContentPanel.TabIndex = 0;
            // 
            // headerPanel
            // 
            this.headerPanel.AutoSize = true;
            this.headerPanel.ColumnCount = 2;
            this.headerPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.headerPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.headerPanel.Controls.Add(this.headerPanelImage, 0, 0);
            this.headerPanel.Controls.Add(this.headerPanelLabel, 1, 0);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerPanel.Location = new System.Drawing.Point(3, 3);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.RowCount = 1;
            this.headerPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.headerPanel.Size = new System.Drawing.Size(352, 70);
            this.headerPanel.TabIndex = 0;
            // 
            // headerPanelImage
            // 
            this.headerPanelImage.AnimationInterval = 25;
            this.headerPanelImage.BackColor = System.Drawing.Color.Transparent;
            this.headerPanelImage.Image = null;
            this.headerPanelImage.Location = new System.Drawing.Point(3, 3);
            this.headerPanelImage.Name = "headerPanelImage";
            this.headerPanelImage.PercentageFinal = 100;
            this.headerPanelImage.PercentageInitial = 100;
            this.headerPanelImage.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.TOP_RIGHT;
            this.headerPanelImage.Size = new System.Drawing.Size(64, 64);
            this.headerPanelImage.TabIndex = 0;
            this.headerPanelImage.TimeToFinishAnimation = 0.2;
            this.headerPanelImage.ToolTipText = "";
            // 
            // headerPanelLabel
            // 
            this.headerPanelLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.headerPanelLabel.ApplyDialogStyle = true;
            this.headerPanelLabel.AutoSizeVertical = true;
            this.headerPanelLabel.Location = new System.Drawing.Point(73, 25);
            this.headerPanelLabel.Name = "headerPanelLabel";
            this.headerPanelLabel.Size = new System.Drawing.Size(276, 20);
            this.headerPanelLabel.TabIndex = 1;
            this.headerPanelLabel.Text = "headerPanelLabel";
            this.headerPanelLabel.ToolTipText = "";
            // 
            // resultsPanel
            // 
            this.resultsPanel.AutoSize = true;
            this.resultsPanel.ColumnCount = 1;
            this.resultsPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.resultsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultsPanel.Location = new System.Drawing.Point(3, 79);
            this.resultsPanel.Name = "resultsPanel";
            this.resultsPanel.RowCount = 1;
            this.resultsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.resultsPanel.Size = new System.Drawing.Size(352, 1);
            this.resultsPanel.TabIndex = 1;
            // 
            // saveButton
            // 
            this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.saveButton.ApplyDialogStyle = true;
            this.saveButton.Location = new System.Drawing.Point(605, 436);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 3;
            this.saveButton.Text = "saveButton";
            this.saveButton.ToolTipText = "";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // DetailedTestLogForm
            // 
            this.ClientSize = new System.Drawing.Size(692, 471);
            this.Controls.Add(this.bodyPanel);
            this.Controls.Add(this.saveButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(500, 300);
            this.Name = "DetailedTestLogForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.bodyPanel.ResumeLayout(false);
            this.bodyPanel.PerformLayout();
            this.scrollingContentPanel.ResumeLayout(false);
            this.scrollingContentPanel.PerformLayout();
            this.headerPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
