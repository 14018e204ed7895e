/*
 * Hosts a single scriptlet view, docked to fill a bordered image panel, once both the solution
 * list and the troubleshooter category have reported as loaded. The two load callbacks share a
 * lock and two fields, and whichever sees both ready runs OnEverythingLoaded. Normally the name is
 * tried as a troubleshooter, whose start node's solution is shown, and otherwise it is matched
 * directly among loaded solutions. When a prior state is pending, the flag is reset and a
 * placeholder view with no scriptlet is shown instead.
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
	public class TroubleshooterPage : UserControl
	{
		private string				troubleshooterName_;
		/// <summary>
		/// Null until the solution callback delivers a list, so a non-null value doubles as the
		/// "solutions loaded" signal.
		/// </summary>
		private List<ViewableScriptlet>	loadedSolutions_;
		private bool				areTroubleshootersLoaded_;
		private IContainer			components;
		private BorderedImagePanel	borderPanel_;
		/// <summary>
		/// Holds the most recently created view; each CreateScriptletView call replaces the
		/// reference and adds another child to the panel.
		/// </summary>
		private View scriptletView_;

		/// <summary>
		/// Guards the two load fields so the callbacks do not miss each other's result.
		/// </summary>
		private object				mutex_ = new object();	

		public TroubleshooterPage(string troubleshooterName)
		{
			troubleshooterName_ = troubleshooterName;

			InitializeComponent();

			InitializeTroubleshooter();
		}

		private void InitializeTroubleshooter()
		{
			MainController.Instance.ScriptletLoader.LoadCategory(
				Category.Solution, OnSolutionsLoaded);

			MainController.Instance.ScriptletLoader.LoadCategory(
				Category.Troubleshooter, OnTroubleshootersLoaded);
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
				// Only the fact of loading is recorded; the troubleshooter is looked up by name
				// later.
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
				if (!TryToLoadTroubleshooter(troubleshooterName_))
				{
					LoadSolution(troubleshooterName_, ""); //launch the solution.
				}
			}
			else
			{
				// Reset first so that later pages follow the normal path.
				ApplicationStatus.Instance.ShouldLoadPriorState = ApplicationStatus.RestartStatus.None;

				CreateScriptletView(null);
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
				arguments.Append(elixir.bs.nodeFollowCommand + troubleshooterName);
				// For troubleshooter "T" at node "N", the arguments are nodeFollowCommand + "T"
				// followed directly by nodeNameCommand + "N".
				arguments.Append(elixir.bs.nodeNameCommand + startNode);

				// Falls through to return false when the start node's solution name has no loaded
				// match.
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
			// The first solution whose Name equals the argument is used; with no match, no view is
			// created and null is returned.
			foreach (ViewableScriptlet scriptlet in loadedSolutions_)
			{
				if (scriptlet.Name == solutionName)
				{
					CreateScriptletView(scriptlet);

					return scriptlet.Scriptlet;
				}
			}

			return null;
		}

		/// <summary>
		/// A null scriptlet selects the two-argument placeholder view, and a real one gets blank
		/// texts.
		/// </summary>
		private void CreateScriptletView(ViewableScriptlet scriptlet)
		{
			if (scriptlet == null)
			{
				scriptletView_ = new View(elixir.bs.blank,
										  elixir.bs.healthhelp);
			}
			else
			{
				scriptletView_ = new View(scriptlet, 
										  elixir.bs.blank, 
										  elixir.bs.blank,
										  "");
			}

			// Filling the bordered panel lets the view follow the panel's 890x475 size.
			scriptletView_.Dock = DockStyle.Fill;

			borderPanel_.Controls.Add(scriptletView_);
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
			this.SuspendLayout();
			this.borderPanel_ = new BorderedImagePanel();

			this.borderPanel_.Location = new Point(0, 0);
			this.borderPanel_.Name = elixir.bs.borderPanelName;
			this.borderPanel_.Size = new Size(890, 475);
			this.borderPanel_.TabIndex = 0;
			this.borderPanel_.ImageSet = elixir.bs.borderPanelImageSet;
			this.borderPanel_.layout_ = ImageLayout.Stretch;

			this.AutoScaleMode = AutoScaleMode.None;
			this.AutoSize = true;
			this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.BackColor = Color.Black;
			this.BackgroundImageLayout = ImageLayout.Stretch;
			this.Controls.Add(this.borderPanel_);
			this.Name = elixir.bs.troubleshooterPageName;
			this.Size = new Size(789, 528);
			this.ResumeLayout(false);
		}
	}
}
