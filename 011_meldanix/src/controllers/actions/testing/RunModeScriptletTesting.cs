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
	/// Test mode: loads every scriptlet category through a fake loader, logs each list, then queues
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
				// Static, so entries are numbered in load order across all runs, e.g. 1 to 8 for
				// the first run.
				logCount_++;
				
				// Fatal is the highest log4net level, so these entries pass any threshold short of
				// OFF.
				logger_.Fatal("Runmode: " + logCount_ + "  Category: " + cat 
						+ " scriptlet list  = " 
						+ "\n================================"
						+ string.Concat(scriptlets.ToArray())
				);
			}
		}

		public void Execute()
		{
			lock(mutex_)
			{
				ScriptletLoader loader = new FakeScriptLoader();
				
				loader.LoadCategory(Category.DATAPROTECTION, delegate(List<ViewableScriptlet> scriptlets)
				{
					LogLoadedCategory(scriptlets, Category.DATAPROTECTION);
				});
				
				loader.LoadCategory(Category.DATAWIPE, delegate(List<ViewableScriptlet> scriptlets)
				{
					LogLoadedCategory(scriptlets, Category.DATAWIPE);
				});
			
				loader.LoadCategory(Category.REPAIRSERVICE, delegate(List<ViewableScriptlet> scriptlets)
				{
					LogLoadedCategory(scriptlets, Category.REPAIRSERVICE);
				});
				
				loader.LoadCategory(Category.SYSTEMCHECK, delegate(List<ViewableScriptlet> scriptlets)
				{
					LogLoadedCategory(scriptlets, Category.SYSTEMCHECK);
				});

				loader.LoadCategory(Category.SYSTEMDIAG, delegate(List<ViewableScriptlet> scriptlets)
				{
					LogLoadedCategory(scriptlets, Category.SYSTEMDIAG);
				});
			
				loader.LoadCategory(Category.QUICKDIAG, delegate(List<ViewableScriptlet> scriptlets)
				{
					LogLoadedCategory(scriptlets, Category.QUICKDIAG);
				});

				loader.LoadCategory(Category.REPAIR, delegate(List<ViewableScriptlet> scriptlets)
				{
					LogLoadedCategory(scriptlets, Category.REPAIR);
				});

				loader.LoadCategory(Category.SYSTEMDIAGWXP, delegate(List<ViewableScriptlet> scriptlets)
				{
					LogLoadedCategory(scriptlets, Category.SYSTEMDIAGWXP);
				});

				// Called only after every LoadCategory call, so the exit is requested once all
				// eight categories have been asked for.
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
