/*
 * Runs queued script tasks on a dedicated STA thread that hosts an invisible script control, which
 * polls GetNextTaskData for work and reports each outcome through SetResult or SetException. The
 * constructor queues a pool work item that starts this thread; the thread loads a template
 * scriptlet, builds the control and pumps messages until shutdown. A task sits in taskQueue_ until
 * it is handed out, and in pendingTasks_, keyed by its id string, until an outcome arrives. Both
 * are guarded by lock(this), and wait_ wakes the poller. BeginShutdown flushes both and queues a
 * throwing script; the exception it reports sets shutdownFinished_ and releases FinishShutdown.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace meldanix.models.scriptlet
{
	public class DynamicCodeRunner : InternalDynamicCodeRunnerInterface, meldanix.helpers.externalinterfaces.DynamicCodeRunnerInterface, IDisposable
	{
		private meldanix.helpers.externalinterfaces.EmbeddableJscriptObject pluginObject_;
		/// <summary>
		/// Zero lets tasks flow. PauseQueue sets it to 1, and GetNextTaskData raises it on each
		/// idle timeout and clears it once it passes 5.
		/// </summary>
		private int pauseQueueCount_;
		private volatile bool isShuttingDown_;
		private meldanix.models.scriptlet.views.DynamicCodeRunnerControl jscriptEngine_;
		private Thread executionThread_;
		private Scriptlet pseudoScriptlet_;
		private List<DynamicCode> taskQueue_;
		private Dictionary<string, DynamicCode> pendingTasks_;
		/// <summary>
		/// Auto-reset, so each Set releases one wait in GetNextTaskData; shutdownFinished_ is
		/// manual-reset and stays signalled once set.
		/// </summary>
		private EventWaitHandle wait_ = new EventWaitHandle(false, EventResetMode.AutoReset);
		private EventWaitHandle shutdownFinished_ = new EventWaitHandle(false, EventResetMode.ManualReset);

		private static log4net.ILog log_ = log4net.LogManager.GetLogger(typeof(DynamicCodeRunner));
		private static string shutdownCode_ = "throw 'shutdown'";

		public DynamicCodeRunner()
		{
			taskQueue_ = new List<DynamicCode>();
			pendingTasks_ = new Dictionary<string, DynamicCode>();
			ThreadPool.QueueUserWorkItem(new WaitCallback(ThreadProc), this);
		}

		private static void ThreadProc(object thisObj)
		{
			DynamicCodeRunner dcr = thisObj as DynamicCodeRunner;
			dcr.executionThread_ = new Thread(new ThreadStart(() => dcr.StartUIThread()));
			dcr.executionThread_.SetApartmentState(ApartmentState.STA);
			dcr.executionThread_.Start();
		}

		public void Dispose()
		{
			try
			{
				// The abort raises ThreadAbortException on the STA thread, which StartUIThread
				// swallows before its finally block disposes the control; the join waits at most
				// two seconds.
				executionThread_.Abort();
				executionThread_.Join(TimeSpan.FromSeconds(2));
			}
			catch (ThreadAbortException e)
			{
				log_.Error(e.Message);
			}
		}

		public void Add(DynamicCode task)
		{
			lock (this)
			{
				if (!isShuttingDown_)
				{
					taskQueue_.Add(task);
					if (!pendingTasks_.ContainsKey(task.Id.ToString()))
					{
						pendingTasks_.Add(task.Id.ToString(), task);
					}
					task.NowPending();
				}
			}
			wait_.Set();
		}

		public void Add(meldanix.helpers.externalinterfaces.DynamicCodeInterface dci)
		{
			Add((DynamicCode)dci);
		}

		public void BeginShutdown()
		{
			DynamicCode shutdownTask = new DynamicCode(shutdownCode_, null);
			lock (this)
			{
				log_.Debug("BeginShutdown started: There are (" + pendingTasks_.Count.ToString() + ") pending tasks being flushed.");
				pendingTasks_.Clear();
				taskQueue_.Clear();
				// Must run before isShuttingDown_ is set, because Add ignores any task once the
				// flag is true.
				Add(shutdownTask);
				isShuttingDown_ = true;
			}
		}

		public void FinishShutdown()
		{
			log_.Debug("FinishShutdown starting.");
			shutdownFinished_.WaitOne();
			log_.Debug("FinishShutdown completed successfully.");
		}

		public void SetResult(string id, string result)
		{
			DynamicCode task;
			lock (this)
			{
				// Unknown ids are ignored, including the placeholder tasks queued on
				// GetNextTaskData timeouts, since those never enter pendingTasks_.
				if (!pendingTasks_.ContainsKey(id))
				{
					return;
				}
				task = pendingTasks_[id];
			}
			task.SetResult(result);
			lock (this)
			{
				pendingTasks_.Remove(id);
			}
		}

		public bool SetException(string id, string exceptionInfo)
		{
			DynamicCode task;
			lock (this)
			{
				if (!pendingTasks_.ContainsKey(id))
				{
					return true;
				}
				task = pendingTasks_[id];
			}
			// Null info and property-not-yet-available errors are not shown to the user, but the
			// task still fails below.
			if (exceptionInfo != null && !exceptionInfo.Contains("PropertyNotYetAvailableException"))
			{
				DisplayException(exceptionInfo, task);
			}
			// Only the shutdown script, matched by its code text, ends here: the control is sent
			// to a blank page, FinishShutdown is released after half a second, false is returned,
			// and the entry stays in pendingTasks_.
			if (task.JScript == shutdownCode_)
			{
				lock (this)
				{
					jscriptEngine_.ChangeLocation("about:blank");
					Thread.Sleep(500);
					shutdownFinished_.Set();
				}
				return false;
			}
			task.HasFailed(exceptionInfo);
			lock (this)
			{
				pendingTasks_.Remove(id);
			}
			return true;
		}

		public ComResultData GetNextTaskData()
		{
			while (true)
			{
				lock (this)
				{
					// Loops until the queue is unpaused and non-empty, then hands out the oldest
					// task as its id and code.
					if (pauseQueueCount_ == 0 && taskQueue_.Count > 0)
					{
						DynamicCode task = taskQueue_[0];
						taskQueue_.RemoveAt(0);
						RemoteScriptletInterface scriptlet = task.ScriptletInterface;
						if (scriptlet != null)
						{
							pseudoScriptlet_.setValue("internal:Name", scriptlet.Name);
							pseudoScriptlet_.RegionName = scriptlet.RegionName;
						}
						return new ComResultData(task.Id.ToString(), task.JScript, true);
					}
				}
				// On a one-second idle timeout outside shutdown, a placeholder script is queued so
				// the loop has something to return. While paused, each timeout raises the counter
				// 2, 3, 4, 5, 6, and it resets to 0 on the fifth consecutive timeout, which lifts
				// the pause.
				if (!wait_.WaitOne(1000, false) && !isShuttingDown_)
				{
					lock (this)
					{
						if (pauseQueueCount_ > 0)
						{
							pauseQueueCount_++;
							if (pauseQueueCount_ > 5)
							{
								pauseQueueCount_ = 0;
							}
						}
						taskQueue_.Add(new DynamicCode("'GetNextTaskData timeout'", null));
					}
				}
			}
		}

		public void PauseQueue()
		{
			lock (this)
			{
				pauseQueueCount_ = 1;
			}
			// Polls every 10 ms until tracked tasks no longer outnumber queued ones, that is,
			// until every task already handed out has reported back.
			while (pendingTasks_.Count > taskQueue_.Count)
			{
				Thread.Sleep(10);
			}
		}

		public void UnpauseQueue()
		{
			lock (this)
			{
				pauseQueueCount_ = 0;
			}
		}

		public Scriptlet GetCodeRunnerScriptlet()
		{
			return pseudoScriptlet_;
		}

		private void StartUIThread()
		{
			try
			{
				meldanix.models.scriptlet.loader.Reader reader = new meldanix.models.scriptlet.loader.Reader(".\\scriptlets\\templates\\DynamicCodeRunnerScriptlet.xml");
				pseudoScriptlet_ = new Scriptlet(reader, null);
				ViewableScriptlet viewable = ViewableScriptlet.CompleteScriptletConversion(pseudoScriptlet_);
				// PluginObject is evaluated before jscriptEngine_ is assigned, so the responder is
				// built with no provider and gets the control's queue as its View on the next
				// line.
				jscriptEngine_ = new meldanix.models.scriptlet.views.DynamicCodeRunnerControl(DisplayStyle.Invisible, PluginObject);
				((ComResponder)PluginObject).View = jscriptEngine_.JavaScriptQueue;
				pseudoScriptlet_.CreateController(jscriptEngine_, viewable);
				jscriptEngine_.DisplayScriptlet(viewable);
				Application.AddMessageFilter(new SettingChangeMessageFilter());
				// A busy message pump that ends when BeginShutdown sets the flag or the thread is
				// aborted.
				while (!isShuttingDown_)
				{
					Application.DoEvents();
				}
			}
			catch (ThreadAbortException)
			{
			}
			catch (Exception e)
			{
				log_.Error("Unhandled exception caught by DynamicCodeRunner: " + e.Message);
			}
			finally
			{
				DisposeInternalObjects();
			}
		}

		private void DisplayException(string info, DynamicCode code)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("An error occured while processing the scriptlet ");
			sb.Append(code.ScriptletInterface != null ? code.ScriptletInterface.Name : "(none)");
			sb.Append(". The error was: \"");
			sb.Append(info);
			sb.Append("\"");
			log_.Error(sb.ToString());
			MessageBox.Show(sb.ToString(), "Error", MessageBoxButtons.OK);
		}

		private void DisposeInternalObjects()
		{
			log_.Debug("Shutting down DynamicCodeRunner.");
			if (jscriptEngine_ != null)
			{
				jscriptEngine_.Dispose();
			}
			if (pluginObject_ != null)
			{
				pluginObject_.Dispose();
			}
		}

		private meldanix.helpers.externalinterfaces.EmbeddableJscriptObject PluginObject
		{
			get
			{
				if (pluginObject_ == null)
				{
					pluginObject_ = new ComResponder(this, jscriptEngine_ as meldanix.helpers.externalinterfaces.JavaScriptProvider);
				}
				return pluginObject_;
			}
		}

		private class SettingChangeMessageFilter : IMessageFilter
		{
			private const int WM_SETTINGCHANGE = 0x201A;

			public bool PreFilterMessage(ref Message m)
			{
				// Returning true swallows the message, so it is never dispatched.
				if (m.Msg == WM_SETTINGCHANGE)
				{
					return true;
				}
				return false;
			}
		}
	}
}
