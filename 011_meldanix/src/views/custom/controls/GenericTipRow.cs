/*
 * Builds a tip row that does nothing when clicked: a generic tip icon in column 0 and a plain
 * SmartLabel with the tip text in column 1. The two sit in a one-row, two-column table that grows
 * and shrinks with its content. Unlike the link rows, it attaches no click handler and keeps no
 * extended text. One constructor takes an asapi.Tip and stores it, and the other takes only the
 * text.
 */
using meldanix.models.properties;
using meldanix.controllers;

namespace meldanix.views.custom.controls {
    public class GenericTipRow : DoubleBufferedTableLayoutPanel {
        private asapi.Tip tip;
        private SmartLabel tipLabel;

        public GenericTipRow(asapi.Tip tip) : base() {
            this.tip = tip;
            //setup our layout
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddRows;
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.RowCount = 1;
            this.ColumnCount = 2;

            tipLabel = new SmartLabel();
            // Only the tip's main text is used; the row never shows its extended text.
            tipLabel.Text = tip.text();
            tipLabel.AutoSizeVertical = true;
            tipLabel.Dock = System.Windows.Forms.DockStyle.None;
            tipLabel.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            // Only the body foreground color is applied, because this row shows no link.
            tipLabel.ForeColor = AppSetting.COLOR_CPANEL_BODY_FORECOLOR.ColorValue;
            tipLabel.PostResizeParentLayout = true;

            DynamicPictureBox iconPictureBox = new DynamicPictureBox();
            iconPictureBox.Image = ImageManager.GetImage16("cpanel.tip.generic");
            iconPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;

            // The icon sits in column 0 and the text in column 1, the same cell layout as the link
            // tip rows.
            this.Controls.Add(iconPictureBox, 0, 0);
            this.Controls.Add(tipLabel, 1, 0);
        }

        /// <summary>
        /// Builds the same layout as the Tip constructor from a caller-supplied string, leaving the
        /// tip field null.
        /// </summary>
        public GenericTipRow(string tipText)
            : base() {
            //setup our layout
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddRows;
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.RowCount = 1;
            this.ColumnCount = 2;

            tipLabel = new SmartLabel();
            tipLabel.Text = tipText;
            tipLabel.AutoSizeVertical = true;
            tipLabel.Dock = System.Windows.Forms.DockStyle.None;
            tipLabel.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            tipLabel.ForeColor = AppSetting.COLOR_CPANEL_BODY_FORECOLOR.ColorValue;
            tipLabel.PostResizeParentLayout = true;

            DynamicPictureBox iconPictureBox = new DynamicPictureBox();
            iconPictureBox.Image = ImageManager.GetImage16("cpanel.tip.generic");
            iconPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;

            this.Controls.Add(iconPictureBox, 0, 0);
            this.Controls.Add(tipLabel, 1, 0);
        }
    }
}
