/*
 * Shows one solution scriptlet chosen by name. The constructor stores the name and asks the main
 * controller's scriptlet loader for the Solution category, with SolutionsLoaded as the completion
 * callback. That callback searches the loaded list by Name and, on a match, docks a solution view
 * filling the page.
 */
using System.Collections.Generic;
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
            // Assigned before LoadCategory because SolutionsLoaded reads it, and the callback may
            // arrive as soon as the load is requested.
            this.solutionName = solutionName;
            MainController.Instance.ScriptletLoader.LoadCategory(Category.Solution, new OnCompleteDelegate(this.SolutionsLoaded));
        }

        /// <summary>
        /// Shows the loaded solution of the page's name, filling the page; with no such solution
        /// the page stays empty.
        /// </summary>
        private void SolutionsLoaded(List<ViewableScriptlet> solutions)
        {
            // List.Find returns the first match, so with duplicate names the earliest one is
            // shown; with no match it returns null.
            ViewableScriptlet scriptlet = solutions.Find(s => s.Name == this.solutionName);
            if (scriptlet == null)
            {
                return;
            }
            // this.Name is the control name set in InitializeComponent, so it must already have
            // run before this view is built.
            var view = new meldanix.models.scriptlet.views.solution.View(scriptlet, this.Name, DisplayStyle.Solution.Name, string.Empty);
            view.Dock = DockStyle.Fill;
            this.Controls.Add(view);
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
            this.Name = (string)bs.dfr();
            this.Size = new System.Drawing.Size(570, 537);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
