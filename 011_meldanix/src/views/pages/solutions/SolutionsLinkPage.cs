/*
 * Shows one solution view in a white, scrolling, top-down panel once both the solution list and
 * the troubleshooter category have reported as loaded. Both load callbacks record their result
 * under a shared lock, and whichever finds both ready calls OnEverythingLoaded. On a normal start,
 * the name given to the constructor is first tried as a troubleshooter, whose start node's
 * solution is shown with arguments naming the troubleshooter and node. If that fails, the name is
 * looked up directly among loaded solutions. When a prior state is pending, the flag is cleared
 * and a health-selector view is added instead.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;

using meldanix.models;
using meldanix.models.scriptlet;
using meldanix.models.scriptlet.controller;
using meldanix.models.scriptlet.loader;
using meldanix.models.scriptlet.troubleshooter;
using static meldanix.models.scriptlet.views.solution;

using meldanix.controllers;
using meldanix.views.custom.controls;
using log4net;

namespace meldanix.views.pages.solutions
{
    using View = meldanix.models.scriptlet.views.solution.View;
	public class SolutionsLinkPage : UserControl
	{
		/// <summary>
		/// Tried first as a troubleshooter name, then as a plain solution name.
		/// </summary>
		private string				solutionName_;
		/// <summary>
		/// Stays null until the solution callback delivers a list, so it also serves as the
		/// "solutions loaded" flag; a null delivery keeps the page waiting.
		/// </summary>
		private List<ViewableScriptlet>	loadedSolutions_;
		private bool				areTroubleshootersLoaded_;
		private IContainer			components;
		private DoubleBufferedFlowLayoutPanel	solutionViewer;
		/// <summary>
		/// Lets each callback see the other's result, so the final step runs no matter which load
		/// reports last.
		/// </summary>
		private object mutex_ = new object();	

		public SolutionsLinkPage(string solutionName)
		{
			solutionName_ = solutionName;

			InitializeComponent();

			// Both loads are requested here and the code does not assume an arrival order, which
			// is why each callback checks both conditions.
			MainController.Instance.ScriptletLoader.LoadCategory(Category.Solution, 
																 OnSolutionsLoaded);

			MainController.Instance.ScriptletLoader.LoadCategory(Category.Troubleshooter,
																 OnTroubleshootersLoaded);
		}

		private void OnSolutionsLoaded(List<ViewableScriptlet> solutions)
		{
			lock (mutex_)
			{
				loadedSolutions_ = solutions;

				if (loadedSolutions_ != null && areTroubleshootersLoaded_)
				{
					OnEverythingLoaded();
				}
			}
		}

		private void OnTroubleshootersLoaded(List<ViewableScriptlet> viewable)
		{
			lock (mutex_)
			{
				// The delivered list is not kept; troubleshooters are fetched later by name
				// through GetLoadedTroubleshooter.
				areTroubleshootersLoaded_ = true;

				if (loadedSolutions_ != null && areTroubleshootersLoaded_)
				{
					OnEverythingLoaded();
				}
			}
		}

		private void OnEverythingLoaded()
		{
			ApplicationStatus.RestartStatus restart = ApplicationStatus.Instance.ShouldLoadPriorState;

			if (restart == ApplicationStatus.RestartStatus.None)
			{
                //test to see if this solution is really a troubleshooter.
				if (!TryToLoadTroubleshooter(solutionName_))
				{
					LoadSolution(solutionName_, ""); //launch the solution.
				}             
            }
			else
			{
				// Cleared before building the view so that the next page opened takes the normal
				// path.
				ApplicationStatus.Instance.ShouldLoadPriorState = ApplicationStatus.RestartStatus.None;

                string healthSelectorScriptlet = elixir.bs.healthSelector;
                View healthSelector = new View(healthSelectorScriptlet, elixir.bs.healthhelp);
                               
                solutionViewer.Controls.Add(healthSelector);
			}
		}

		private bool TryToLoadTroubleshooter(string troubleshooterName)
		{
			ScriptletLoader loader = MainController.Instance.ScriptletLoader;
			
			Troubleshooter troubleshooter = loader.GetLoadedTroubleshooter(troubleshooterName);

			if (troubleshooter != null)
			{
				string startNode = troubleshooter.StartNode;
				string solution  = troubleshooter.GetNodeSolution(startNode);

				StringBuilder arguments = new StringBuilder();
				// For troubleshooter "T" with start node "N", the arguments become
				// nodeFollowCommand + "T" + nodeNameCommand + "N", joined with no extra separator.
				arguments.Append(elixir.bs.nodeFollowCommand + troubleshooterName);
				arguments.Append(elixir.bs.nodeNameCommand + startNode);

				// A null result means the start node's solution is not among the loaded solutions,
				// and the caller then falls back to treating the name as a solution.
				Scriptlet scriptlet = LoadSolution(solution, arguments.ToString());

				if (scriptlet != null)
				{
					return true;
				}
			}

			return false;
		}

		private Scriptlet LoadSolution(string solutionName, string arguments)
		{
			// Linear scan in which the first name match wins; with no match, nothing is added and
			// null is returned.
			foreach (ViewableScriptlet scriptlet in loadedSolutions_)
			{
				if (scriptlet.Name == solutionName)
				{
                    View solutionView = new View(scriptlet, arguments, elixir.bs.healthHelpChOoser);

                    // Matching the panel's client width makes the view fill the row in the
                    // top-down flow.
                    solutionView.Width = solutionViewer.ClientSize.Width;
		            
					solutionViewer.Controls.Add(solutionView);

                    return scriptlet.Scriptlet;
				}
			}

			return null;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			this.solutionViewer = new DoubleBufferedFlowLayoutPanel(this.components);
			this.SuspendLayout();

			this.solutionViewer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.solutionViewer.AutoScroll = true;
			this.solutionViewer.AutoSize = true;
			this.solutionViewer.BackColor = Color.White;
			this.solutionViewer.FlowDirection = FlowDirection.TopDown;
			this.solutionViewer.Location = new Point(0, 4);
			this.solutionViewer.Margin = new Padding(0);
			this.solutionViewer.Name = elixir.bs.solutionViewerName;
			this.solutionViewer.Size = new Size(507, 487);
			this.solutionViewer.TabIndex = 1;

			this.AutoScaleMode = AutoScaleMode.None;
			this.AutoSize = true;
			this.BackColor = Color.White;
			this.Controls.Add(this.solutionViewer);
			this.Name = elixir.bs.solutionsLinkPageName;
			this.Size = new Size(510, 542);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
