using System;
using System.Windows.Forms;
using meldanix;
using meldanix.views.custom.controls;
using meldanix.models.properties;
using meldanix.apps.diskutilityapp;
using meldanix.controllers;
using System.Drawing;

namespace meldanix.views.footers.touch {
    /// <summary>
    /// This class represents the footer section for the application. This class extends UserControl and
    /// can be added to any form.
    /// </summary>
    public partial class TouchFooter : UserControl {
         #region Constructors
        /// <summary>
        /// Default constructor for this class
        /// </summary>
        public TouchFooter() {
            // Must run first, because the picture boxes are created inside it and are null until
            // then.
            InitializeComponent();

            //Populate the images
            dynamicPictureBox1.Image = MainController.Instance.CustomizationManager.IsSolvorix ? ImageManager.GetImage(Images.DL320SOLVORIX) : ImageManager.GetImage(Images.LOGOTOP);
            dynamicPictureBox2.Image = ImageManager.GetImage(Images.TC_ENTERPRISE_RECOMMENDED);
            dynamicPictureBox3.Image = ImageManager.GetImage(Images.ALMEZO_SMALL_LOGO);

            dynamicPictureBox2.Tag = AppSetting.URL_POWERBY_LOGO.StringValue;
            dynamicPictureBox3.Tag = AppSetting.URL_POWERBY_LOGO.StringValue;
        }
        #endregion
        #region Event Handlers
        /// <summary>
        /// Paint on the footer panel
        /// </summary>
        /// <param name="sender">object that sent this event</param>
        /// <param name="e">arguments for this event</param>
        private void TouchFooter_Paint(object sender, PaintEventArgs e) {
           
        }
        /// <summary>
        /// Shared by both partner logos. It opens whatever string is in the sender's Tag; the brand
        /// logo has no handler.
        /// </summary>
        private void common_onClick(object sender, EventArgs e) {
            Control control = sender as Control;
            string url = control.Tag as string;
            // A null or empty Tag does nothing. Otherwise Process.Start hands the URL to the
            // shell, which opens the default browser.
            if (!String.IsNullOrEmpty(url)) {
                System.Diagnostics.Process.Start(url);
            }
        }
        #endregion
    }
}
