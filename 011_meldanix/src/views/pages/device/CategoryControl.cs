/*
 * Shows one category node as a 64-pixel image, a bold name label and a run link. Clicking the
 * image or the run link hands a confirmation page for the node's script to the main controller's
 * action manager. Hovering the image or either link starts the image's grow animation, and leaving
 * starts its shrink.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using asapi;
using meldanix.apps.diskutilityapp;
using meldanix.controllers;
using meldanix.controllers.actions.pagenav;
using meldanix.models.properties;
using meldanix.models.script.conditionalscripts;
using meldanix.views;
using meldanix.views.custom.utilities;

namespace meldanix.views.pages.device
{
    public partial class CategoryControl : UserControl, IDevicePageControl
    {
        private CategoryNode categoryNode;

        public CategoryControl(CategoryNode categoryNode)
        {
            InitializeComponent();

            deviceType.SmartFont   = new SmartFont(SmartFontStyle.Bold);
            this.categoryNode   = categoryNode;
            this.Name           = categoryNode.name();
            deviceType.Text     = categoryNode.name();
            categoryImage.Image = ImageManager.GetImage48(categoryNode.icon());

            // The constructor accepts only nodes with an explicit script and throws
            // ApplicationException for any other, so the control is never built without a script
            // to run.
            if (categoryNode.hasExplicitScript())
            {
                runTestLink.Text = Localization.GetString(AuXConstantsV1.RUN_ATAPI_SCRIPT);
                deviceInformationLink.Visible = false;
            }
            else
            { 
               throw new ApplicationException("CategoryNode has no scripts in XML"); 
            }
        }
        
        private void clickAction()
        {
            if (categoryNode.hasExplicitScript())
            {
                // An empty script description means the script object itself is shown, after it
                // takes the node's description; otherwise that description is used as the key for
                // a cached ScriptSpecification.
                if (categoryNode.script().description() == "")
                {
                    Script script = categoryNode.script();
                    script.setDescription(categoryNode.description());
                    MainController.Instance.ActionManager.Execute(new ShowScriptConfirmationPage(script, null, categoryNode));
                }
                else
                {
                    ScriptSpecification ss = ScriptSpecificationCache.Instance.GetSpecificationByKey(categoryNode.script().description());
                    MainController.Instance.ActionManager.Execute(new ShowScriptConfirmationPage(ss, null, categoryNode));
                }
            }
            else
            {
                MainController.Instance.ActionManager.Execute(new ShowDevicePage(categoryNode));
            }            
        }

        private void runTestLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            clickAction();
        }

        private void deviceInformationLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void categoryImage_Click(object sender, EventArgs e)
        {
            clickAction();
        }

        /// <summary>
        /// Shared by the image and both links, so moving between them keeps the image enlarged.
        /// </summary>
        private void DeviceControl_MouseEnter(object sender, EventArgs e)
        {
            this.categoryImage.StartGrow();
        }

        private void DeviceControl_MouseLeave(object sender, EventArgs e)
        {
            this.categoryImage.StartShrink();
        }

        /// <summary>
        /// Disposing the designer container also releases the components the designer created with
        /// it, such as the table panel.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region IDevicePageControl Members

        /// <summary>
        /// Returns the control name, which the constructor set to the node's name.
        /// </summary>
        string IDevicePageControl.Name
        {
            get { return base.Name; }
        }

        #endregion
    }
}
