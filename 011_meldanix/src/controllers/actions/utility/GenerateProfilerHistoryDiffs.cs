using System.Threading;
using log4net;
using meldanix.apps;
using meldanix.helpers.externalinterfaces;
using meldanix.models.profiler;

namespace meldanix.controllers.actions.utility
{
	/// <summary>
	/// An action that creates a table of Profiler history diffs
	/// </summary>
	public class GenerateProfilerHistoryDiffs : IAction
	{
		private bool useSeparateThread;
		private ILog log_ = LogManager.GetLogger(typeof(GenerateProfilerHistoryDiffs));

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="useSeparateThread"></param>
		public GenerateProfilerHistoryDiffs(bool useSeparateThread)
		{
			this.useSeparateThread = useSeparateThread;
		}


		/// <summary>
		/// Has no return value, no exit condition
		/// </summary>
		public void Execute()
		{
			// With a separate thread, Execute returns at once and gives the caller no completion
			// signal. Otherwise it blocks until all four profiles finish.
			if (useSeparateThread)
			{
				Thread thread =
					new Thread(new ParameterizedThreadStart(DoProfilerDiffs));
				thread.Start(null);//not wait for completion
				log_.Debug(DialogStrings.GENERATE_PROFILER_HISTORY_DIFFS_2);
			}
			else
			{
				DoProfilerDiffs(null);
			}
		}


		private void DoProfilerDiffs(object param)
		{
			log_.Debug(DialogStrings.GENERATE_PROFILER_HISTORY_DIFFS);
            // Profiles run one after another in this order. An exception from one skips those
            // after it.
            new Profiler("default").ProfileSystemAgainstMostRecent();
            new Profiler("Single_Drive").ProfileSystemAgainstMostRecent();
            new Profiler("WIds_Cs").ProfileSystemAgainstMostRecent();
            new Profiler("WID_Hosts_DB_Web_Components").ProfileSystemAgainstMostRecent();
            log_.Debug(DialogStrings.GENERATE_PROFILER_HISTORY_DIFFS_DONE);
		}


		/// <summary>
		/// Caching is not supported on this action
		/// </summary>
		/// <returns>false</returns>
		public bool CacheAction()
		{
			return false;
		}


		/// <summary>
		/// HeaderString required by IAction
		/// </summary>
		public string HeaderString
		{
			get { return DialogStrings.GENERATE_PROFILER_HISTORY_DIFFS; }
		}


		/// <summary>
		/// CanExecute required by IAction
		/// </summary>
		/// <returns>true</returns>
		public bool CanExecute()
		{
			return true;
		}
	}
}
