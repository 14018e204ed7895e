using System;
using System.Collections.Generic;
using System.Windows;
using meldanix.helpers.exceptions;
using meldanix.helpers.externalinterfaces;
using meldanix.models.scriptlet.loader;
using meldanix.models.scriptlet;
using log4net;
using meldanix.helpers.Utilities;
using asapi;


namespace meldanix.controllers.actions.testing
{
	/// <summary>
	/// Test mode: loads every scriptlet category through a loader of its own, logs each list, then queues
	/// an application exit.
	/// </summary>
	internal class RunModeScriptletTesting : IAction
	{
		private void LogLoadedCategory(List<ViewableScriptlet> scriptlets, Category cat)
		{
			// Monitor locks are reentrant, so a callback invoked while Execute still holds mutex_
			// on the same thread does not block here.
			lock(mutex_)
			{
				// Static, so entries are numbered in load order across all runs, one a category in
				// the first run.
				logCount_++;
				
				// Fatal is the highest log4net level, so these entries pass any threshold short of
				// OFF.
				logger_.Fatal("Runmode: " + logCount_ + "  Category: " + cat 
						+ " scriptlet list  = " 
						+ "\n================================"
						+ string.Concat<ViewableScriptlet>(scriptlets)
				);
			}
		}

		public void Execute()
		{
			lock(mutex_)
			{
				// A loader of its own, so the application's loaded scriptlets stay as they are.
				ScriptletLoader loader = new ScriptletLoader();

				foreach (Category cat in Enum.GetValues(typeof(Category)))
				{
					Category loaded = cat;
					loader.LoadCategory(loaded, delegate(List<ViewableScriptlet> scriptlets)
					{
						LogLoadedCategory(scriptlets, loaded);
					});
				}

				// Called only after every LoadCategory call, so the exit is requested once all
				// categories have been asked for.
				ShutdownApp();
			}
		}


		public bool CacheAction(){return false;}
		public string HeaderString{get{return Strings.RunMode;}}
		public bool CanExecute(){return true;}


		private void ShutdownApp()
		{
			MainController controller = MainController.Instance;
			// Built once and kept in a static field, so every later run queues the same delegate
			// instance.
			if (es_ == null)
			{
				es_ = delegate()
					  {
						  MainController.Instance.ActionManager.Execute(new utility.ExitAction(false));
					  };
			}
			controller.QueueAsynchronousProcess(es_);
		}

		// A required unique object for locking
		static private object mutex_ = new object();
		static private int logCount_ = 0;
		// logger instance for this class
		static private readonly ILog logger_ = LogManager.GetLogger(typeof(RunModeScriptletTesting));
		static private ExecuteOperationDelegate es_ = null;
	}
}
