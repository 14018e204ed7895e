/*
 * A sandbox page that fills its parent and builds test content inside a double-buffered table
 * layout panel. One handler runs a system-info iterator over a text log handler, then turns each
 * line of the collected text into a randomly coloured, auto-height label in its own table row. The
 * other handler checks which control raised the event, and for the next-unformat button clears the
 * panel and adds a glossy button, two picture boxes bound to it and two asset panels.
 */
using System;




using System.Drawing;


using System.Windows.Forms;

using meldanix.views.custom.controls;



using meldanix.apps.diskutilityapp;

using meldanix.types.language;

using meldanix.managers.diskutility;

using meldanix.models.diskutilitymodel;

using meldanix.models.systeminfo;

using meldanix.managers.systeminfo;

using meldanix.models.sysinfo.log;
using meldanix.models.sysinfo.common;



namespace meldanix.views.pages.home

{
    public partial class SandBoxPage : UserControl

    {

        public SandBoxPage()

        {

            InitializeComponent();



            // Set after InitializeComponent, so it overrides any Dock value the designer code
            // assigns.
            this.Dock = DockStyle.Fill;

        }



        public void FillInRandomLogInfo(object sender, EventArgs e)
        {
            // Resetting RowCount and clearing the controls makes each call rebuild the table from
            // row 0 instead of appending to earlier output.
            this.doubleBufferedTableLayoutPanel1.RowCount = 0;
            this.doubleBufferedTableLayoutPanel1.Controls.Clear();

            meldanix.models.sysinfo.log.TextSysinfoForLogHandler texter = new meldanix.models.sysinfo.log.TextSysinfoForLogHandler();
            meldanix.models.sysinfo.log.SysinfoForLogIterator sysInfoIterator = new meldanix.models.sysinfo.log.SysinfoForLogIterator(texter);

            // texter.text is read only after Iterate runs with texter passed to the iterator.
            sysInfoIterator.Iterate();

            Random rand = new Random();

            // StringSplitOptions.None keeps empty entries, so blank lines and a trailing newline
            // each still produce an empty label.
            foreach (string str in texter.text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None))
            {
                SmartLabel label = new SmartLabel();
                label.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
                label.Parent = this.doubleBufferedTableLayoutPanel1;
                label.AutoSizeVertical = true;
                // OR-ing 0xff000000 sets alpha to 255, and rand.Next(0xffffff) gives an RGB value
                // from 0 to 0xfffffe, so 0x3a7fc0 becomes 0xff3a7fc0. The unchecked cast is needed
                // because 0xff000000 exceeds int.MaxValue.
                label.BackColor = Color.FromArgb((unchecked((int)0xff000000)) | rand.Next(0xffffff));
                label.Text = str;

                // The panel grows by each label's height so that the stacked rows fit.
                this.doubleBufferedTableLayoutPanel1.Height = this.doubleBufferedTableLayoutPanel1.Height + label.Height;
                // The post-increment places the label at the current row count and then raises it.
                // The first label goes to row 0 and RowCount becomes 1.
                this.doubleBufferedTableLayoutPanel1.Controls.Add(
                    label, 0, this.doubleBufferedTableLayoutPanel1.RowCount++
                );

                this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new RowStyle());
            }
        }



        #region Event Procedures



        /* Pertains to the 'du' page (home.DUPage) */
        public void DU_getSelectedRadioControl(object sender, EventArgs e)
        {
            // For a sender that is not a RadioButton, the as-cast yields null, so these
            // comparisons fail and control falls through to the button checks.
            if ((sender as RadioButton) == this.rb_unformatSafe)
            {

            }
            else if ((sender as RadioButton) == this.rb_unformatDetail)
            {

            }
            else if (sender == this.btn_nextUnformat)
            {
                this.doubleBufferedTableLayoutPanel1.Controls.Clear();



                GlossyButton button = new GlossyButton();
                button.Size = new Size(193,40);
                this.doubleBufferedTableLayoutPanel1.Controls.Add(button, 0, 1);
                DynamicPictureBox growPictureBox = new DynamicPictureBox();
                DynamicPictureBox shrinkPictureBox = new DynamicPictureBox();

                // The lambda captures the outer sender. Glossy is toggled on that sender only when
                // both the clicked control and that sender are GlossyButtons.
                button.Click += (object a, EventArgs c)=> {

                    if (a is GlossyButton) {
                        GlossyButton ax = (a as GlossyButton);
                        if (sender is GlossyButton)
                        {
                            ax = (sender as GlossyButton);

                            ax.Glossy = !ax.Glossy;
                        }
                        
                    }


                };

                growPictureBox.Bind(button);
                shrinkPictureBox.Bind(button);

                // Each handler is attached to a picture box, so the cast targets the box that
                // raised the event.
                growPictureBox.MouseEnter += (object a, EventArgs b) =>
                {
                    ((DynamicPictureBox)a).StartGrow();
                };

                shrinkPictureBox.MouseLeave += (object a, EventArgs b) =>
                {
                    ((DynamicPictureBox)a).StartShrink();
                };



                meldanix.managers.diskutility.DuassetPanelA assetPanel = 
                    new DuassetPanelA(diskUInvestigator);
                assetPanel = new DuassetPanelA(diskUInvestigator);
                assetPanel.Anchor = AnchorStyles.Left;
                this.doubleBufferedTableLayoutPanel1.Controls.Add(assetPanel);


                // Added without a cell position, so the table places this panel in its next free
                // cell.
                assetPanel = new DuassetPanelA(diskUInvestigator);
                assetPanel.Font = new Font("Verdana", 33, (FontStyle.Underline | FontStyle.Bold));
                assetPanel.ForeColor = Color.Cyan;
                assetPanel.Text = "[DURecoverFilesAssetPanel]";
                assetPanel.Anchor = AnchorStyles.Right;
                this.doubleBufferedTableLayoutPanel1.Controls.Add(assetPanel);

            }
            else if (sender == this.btn_toImageBuilder)
            {

            }
        }
    }



    #endregion
}
