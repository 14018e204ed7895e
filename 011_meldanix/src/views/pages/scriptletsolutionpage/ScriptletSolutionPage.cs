using meldanix.models.scriptlet;
using meldanix.models.scriptlet.loader;
using meldanix.apps.diskutilityapp;
using meldanix.controllers;
using System.Windows.Forms;

namespace meldanix.views.pages.scriptletsolutionpage
{
    public partial class ScriptletSolutionPage : UserControl
    {
        private string solutionName;
        #region Designer-generated code

        private System.ComponentModel.IContainer components;

        public ScriptletSolutionPage(string solutionName)
        {
            this.InitializeComponent();
            // Stored before the load request, so the completion callback sees it even if it runs
            // before the constructor returns.
            this.solutionName = solutionName;
            // The load starts as soon as the page is constructed, and the callback receives the
            // solutions category.
            MainController.Instance.ScriptletLoader.LoadCategory(Category.SOLUTIONS, new OnCompleteDelegate(this.SolutionsLoaded));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // ScriptletSolutionPage
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = bs.dfr;
            this.Size = new System.Drawing.Size(570, 537);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
