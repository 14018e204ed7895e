/*
 * Offers page: a top-down, auto-scrolling flow panel anchored to all four edges, so it resizes
 * with the control. The constructor requests the Offer category from the scriptlet loader, with
 * OnOffersLoaded as the completion callback.
 */
using meldanix.controllers;
using meldanix.models.scriptlet;
using meldanix.models.scriptlet.loader;
using System.Collections.Generic;

using meldanix.apps.diskutilityapp;
using meldanix.models.properties;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace meldanix.views.pages.solutions
{
	public class OffersLinkPage : System.Windows.Forms.UserControl
	{
		#region Designer-generated code
		private System.ComponentModel.IContainer components;

		public OffersLinkPage()
		{
			this.InitializeComponent();
			// Set after InitializeComponent because offerViewer is only created there; before that
			// the field is null.
			offerViewer.AutoScroll = true;

			MainController.Instance.ScriptletLoader.LoadCategory(Category.Offer, new OnCompleteDelegate(OnOffersLoaded));
		}

        private void OnOffersLoaded(List<ViewableScriptlet> offers)
        {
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
		#endregion
        
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
		{
			base.OnPaint(pe);
		}

		#region Offers 2004 migration code
		/// <summary>
		/// Placed at (7, 11) with size 475 by 467 inside a 493 by 489 control, it leaves 11-pixel
		/// margins on the right and bottom (493 − 7 − 475 = 11, 489 − 11 − 467 = 11), which the
		/// anchors keep on resize.
		/// </summary>
		private System.Windows.Forms.FlowLayoutPanel offerViewer;
		private void InitializeComponent()
		{
            this.offerViewer = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // offerViewer
            // 
            this.offerViewer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.offerViewer.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.offerViewer.Location = new System.Drawing.Point(7, 11);
            this.offerViewer.Name = (string)bs.dfp();
            this.offerViewer.Size = new System.Drawing.Size(475, 467);
            this.offerViewer.TabIndex = 0;
            // 
            // OffersLinkPage
            // 
            this.Controls.Add(this.offerViewer);
            this.Name = (string)bs.dfq();
            this.Size = new System.Drawing.Size(493, 489);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
