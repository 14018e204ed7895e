namespace meldanix.views.pages.advancedtools
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using meldanix.models.properties;

    /// <summary>
    /// Disk cache settings.
    /// </summary>
    public class DiskCacheSettingPane : UserControl, IApplicationSettingPane
    {
        /// <summary>
        /// Occurs when whether this page is saveable changes (due to
        /// users modifying the form).
        /// </summary>
        private System.EventHandler<SavableUpdateEventArgs> savableUpdated;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel1;
        private meldanix.views.custom.controls.SmartLabel diskscanDescription;
        private meldanix.views.custom.controls.SmartCheckBox enableCheckbox;

        /// <summary>
        /// Initializes a new instance of the <see cref="DiskCacheSettingPane"/> class.
        /// </summary>
        public DiskCacheSettingPane()
        {
            // Required designer initialization method.
            this.InitializeComponent();

            // Set this page to the default font.
            this.Font = new custom.utilities.SmartFont(custom.utilities.SmartFontSize.Small_1).Font;

			// Title text.
            string text = Localization.GetString((string)meldanix.apps.diskutilityapp.bs.ehk());
			this.diskscanDescription.Text = text;
			this.enableCheckbox.Text = Localization.GetString((string)meldanix.apps.diskutilityapp.bs.ehl());

            // Set some fonts.
    		this.enableCheckbox.SmartFont = new custom.utilities.SmartFont(
                custom.utilities.SmartFontSize.Small_1, custom.utilities.SmartFontStyle.Bold);

			// Additional UI setup.
			this.enableCheckbox.Checked = RegistrySetting.DISKSCANNER_CACHING_ALLOW.BoolValue;
        }

        /// <summary>
        ///          'enableCheckbox' checked changed handler. This method will trigger a savable
        ///              update on the page.
        /// </summary>
        private void enableCheckbox_CheckedChanged(object sender, System.EventArgs e)
        {
			// Raised on every checked change, including those caused by Reset. The argument is the
			// freshly computed Savable, so toggling the box twice reports false again.
			this.OnSaveableUpdated(new SavableUpdateEventArgs(Savable));
        }

        /// <summary>
        /// Gets a value indicating whether this page is savable.
        /// </summary>
        /// <value></value>
        public bool Savable
        {
            get
            {
                // Read from the registry each time rather than cached, so the answer follows Save
                // at once: saved true and box cleared gives true; after Save both match and it
                // gives false.
                return (this.enableCheckbox.Checked != RegistrySetting.DISKSCANNER_CACHING_ALLOW.BoolValue);
            }
        }

        /// <summary>
        /// Occurs when savable property of this pane has been updated.
        /// The argument indicates the new savable state. Hookers may
        /// take actions based on this event, such as updating button
        /// states or real-time saving.
        /// </summary>
        public event EventHandler<SavableUpdateEventArgs> SavableUpdated
        {
            // Synchronized locks on this instance, so concurrent add and remove cannot lose a
            // handler between combining and storing.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { savableUpdated = (EventHandler<SavableUpdateEventArgs>)Delegate.Combine(savableUpdated, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { savableUpdated = (EventHandler<SavableUpdateEventArgs>)Delegate.Remove(savableUpdated, value); }
        }

        /// <summary>
        /// Raises the <see cref="E:SavableUpdated"/> event.
        /// </summary>
        /// <param name="e">The <see cref="SavableUpdateEventArgs"/> instance containing the
        /// event data.</param>
        protected void OnSaveableUpdated(SavableUpdateEventArgs e)
        {
			// The field is null while no handler is subscribed.
			if (savableUpdated != null)
            {
				savableUpdated(this, e);
            }
        }

        /// <summary>
        /// Save all settings on this page.
        /// </summary>
        public void Save()
        {
            // Raises no SavableUpdated; a host that wants its state refreshed must read Savable
            // after calling this.
            RegistrySetting.DISKSCANNER_CACHING_ALLOW.BoolValue = this.enableCheckbox.Checked;
        }

        /// <summary>
        /// Resets all field conditions on this page to initial state.
        /// </summary>
        public void Reset()
        {
            // Sets the box only. CheckedChanged, and so SavableUpdated with false, fires only if
            // the value actually differs.
            this.enableCheckbox.Checked = RegistrySetting.DISKSCANNER_CACHING_ALLOW.BoolValue;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on the disposing path; the finalizer path skips them.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.doubleBufferedTableLayoutPanel1 = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.diskscanDescription = new meldanix.views.custom.controls.SmartLabel();
            this.enableCheckbox = new meldanix.views.custom.controls.SmartCheckBox();
            this.doubleBufferedTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // doubleBufferedTableLayoutPanel1
            // 
            this.doubleBufferedTableLayoutPanel1.AutoSize = true;
            this.doubleBufferedTableLayoutPanel1.ColumnCount = 1;
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.diskscanDescription, 0, 1);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.enableCheckbox, 0, 0);
            this.doubleBufferedTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferedTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferedTableLayoutPanel1.Name = "doubleBufferedTableLayoutPanel1";
            this.doubleBufferedTableLayoutPanel1.RowCount = 2;
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.doubleBufferedTableLayoutPanel1.Size = new System.Drawing.Size(295, 46);
            this.doubleBufferedTableLayoutPanel1.TabIndex = 0;
            // 
            // diskscanDescription
            // 
            this.diskscanDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.diskscanDescription.ApplyDialogStyle = true;
            this.diskscanDescription.AutoSizeVertical = true;
            this.diskscanDescription.Location = new System.Drawing.Point(16, 23);
            this.diskscanDescription.Margin = new System.Windows.Forms.Padding(16, 0, 3, 0);
            this.diskscanDescription.Name = "Autolocation.AutoRemainingDaysTextBox";
            this.diskscanDescription.Size = new System.Drawing.Size(276, 13);
            this.diskscanDescription.TabIndex = 0;
            this.diskscanDescription.TabStop = true;
            this.diskscanDescription.Text = "Autolocation.AutoRemainingDaysTextBox";
            this.enableCheckbox.AutoSize = true;
            this.enableCheckbox.Location = new System.Drawing.Point(3, 3);
            this.enableCheckbox.Name = "enableCheckbox";
            this.enableCheckbox.Oversized = false;
            this.enableCheckbox.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.enableCheckbox.Size = new System.Drawing.Size(116, 17);
            this.enableCheckbox.TabIndex = 1;
            this.enableCheckbox.Text = "enableCheckbox";
            this.enableCheckbox.UseVisualStyleBackColor = true;
            this.enableCheckbox.CheckedChanged += new System.EventHandler(this.enableCheckbox_CheckedChanged);
            // 
            // GeneralPane
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.Controls.Add(this.doubleBufferedTableLayoutPanel1);
            this.Name = "GeneralPane";
            this.Size = new System.Drawing.Size(295, 46);
            this.doubleBufferedTableLayoutPanel1.ResumeLayout(false);
            this.doubleBufferedTableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
