using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

using meldanix.models.scriptlet;
using meldanix.models.scriptlet.loader;
using meldanix.models.properties;
using meldanix.controllers;

namespace meldanix.views.custom.controls.carecenter
{
    #region class ActionItemDisplayPage
    public class ActionItemDisplayPage : System.Windows.Forms.UserControl
    {
        protected meldanix.models.scriptlet.views.ScriptletContainer actionItemList_;
        private meldanix.models.scriptlet.views.RequirementHandler requirements_;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// This constructor leaves requirements_ null; only the category constructor loads items
        /// and waits on requirements.
        /// </summary>
        public ActionItemDisplayPage(string pageName, DisplayStyle preferredStyle, bool bShow,
            string templateName)
        {            
            AutoScroll = false;

            /// Create action item list
            actionItemList_ = new meldanix.models.scriptlet.views.ScriptletContainer(pageName, templateName, preferredStyle, bShow);
            actionItemList_.Width = Width;
            actionItemList_.Height = Height;
            actionItemList_.Dock = DockStyle.Fill;

            Controls.Add(actionItemList_);
        }

        /// <summary>
        /// The chained constructor runs first, so actionItemList_ exists before any loading starts.
        /// </summary>
        public ActionItemDisplayPage(Category category, DisplayStyle preferredStyle,
            string templateName)
            : this(category.ToString(), preferredStyle, AppSetting.SHOW_SCRIPTLET_OFFERS.BoolValue,
            templateName)
        {
            var loader = MainController.Instance.ScriptletLoader;

            // Navigation is switched back on only from this callback, once every requirement added
            // below is complete.
            requirements_ = new meldanix.models.scriptlet.views.RequirementHandler(() =>
            {
                MainController.Instance.EnableNavigation(true);
            });
            
            requirements_.Add(ScriptletId.OFFERS);
            requirements_.Add(ScriptletId.OFFERS);

            // requirements_ must exist before these loads start, because their callback uses it
            // and may run before this constructor returns. Both loads share that callback, so
            // OFFERS is added and completed once per load.
            loader.LoadCategory(category, OnActionItemLoadComplete);
            loader.LoadCategory(Category.Offer, OnActionItemLoadComplete);
        }

        public ActionItemDisplayPage(Category category, DisplayStyle preferredStyle)
            : this(category, preferredStyle, ApplicationConfig.PRODUCT_CATEGORY_IMAGE)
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
                    actionItemList_.Dispose();
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ActionItemDisplayPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "ActionItemDisplayPage";
            this.Size = new System.Drawing.Size(782, 594);
            this.ResumeLayout(false);
        }

        private static void EnableNav()
        {
            MainController.Instance.EnableNavigation(true);
        }

        /// <summary>
        /// An empty list still completes OFFERS.
        /// </summary>
        private void OnActionItemLoadComplete(List<ViewableScriptlet> scripts)
        {
            foreach (var script in scripts)
            {
                // Every loaded item is shown as an offer, whatever preferredStyle was passed.
                script.Scriptlet.Style = DisplayStyle.Offer;
            }
            requirements_.Complete(ScriptletId.OFFERS);
        }
    }
    #endregion
}
