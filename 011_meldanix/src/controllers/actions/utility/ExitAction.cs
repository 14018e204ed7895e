/*
 * Shuts the application down. It may first ask the user to confirm, then marks the controller as
 * exiting, aborts any running test, and closes the asapi connection on a background worker.
 * Afterwards it disposes the main controller and ends the process with exit code 1. If a test is
 * running, the worker starts only once OnScriptStateChange sees the script aborted or finished;
 * otherwise Execute starts it at once. The worker's completion handler closes the progress dialog,
 * which ends the modal ShowDialog call in Execute.
 */
using System;
using System.ComponentModel;
using System.Management;
using System.Diagnostics;
using System.Windows.Forms;
using asapi;
using meldanix.apps;
using meldanix.controllers.actions.testing;
using meldanix.helpers.externalinterfaces;
using meldanix.models.engine;
using meldanix.models.properties;
using meldanix.models.scriptlet.controller;
using meldanix.models.scriptlet.external;
using meldanix.views.windows.dialogs;
using meldanix.views.windows.messagebox;
using meldanix.views;
using log4net;
namespace meldanix.controllers.actions.utility
{
	/// <summary>
	/// Summary for ExitAction.
	/// </summary>
	internal class ExitAction : IAction
	{
		private static readonly ILog LOG = LogManager.GetLogger(typeof(ExitAction));
		/// <summary>
		/// Execute also clears this when a process with a particular name is running. It decides
		/// both whether the confirmation box appears and whether the progress dialog is shown and
		/// later closed.
		/// </summary>
		private bool showPrompt = true;
		private ScriptObserverWrapper scriptObserverWrapper;
		private ProgressDialog progressDialog;
		private BackgroundWorker asapiCloser;

		public ExitAction(bool showPrompt)
		{
			this.showPrompt = showPrompt;
		} // constructor
		
		public void Execute()
		{
			showPrompt = showPrompt && !killCommandPresent();

			MELDANIXMessageBoxReturn retVal = MELDANIXMessageBoxReturn.OK;
			// Even when prompting is on, the user is asked only if the exit-prompt setting is set
			// or a test or disk scan is running; otherwise retVal stays OK.
			if (showPrompt)
			{
				if(AppSetting.PROMPT_ON_EXIT.BoolValue ||
				    ScriptRunner.instance().areTestsRunning() ||
				    MainController.Instance.DiskScannerRunning)
				{	
					MessageBoxForm msg = new MessageBoxForm(Localization.GetString(@"EXIT_APP"), Localization.GetString(@"CONFIRM_EXIT"),
						MELDANIXMessageBoxLook.INFO, MELDANIXMessageBoxOption.OK_CANCEL, MELDANIXMessageBoxType.CONFIRM);
					msg.ShowDialog();
					retVal = msg.GetReturnValue();
				}
			}

			if (retVal == MELDANIXMessageBoxReturn.OK)
			{
				
				ApplicationStatus.Instance.ApplicationShutdown();
				MainController controller = MainController.Instance;

				// set the exit value
				controller.ExitInitiated = true;
				// notify the DynamicCodeRunner of application shutdown
				if (controller.HasDynamicCodeRunnerStarted)
				{
					controller.DynamicCodeRunner.BeginShutdown();
				}

				// The worker is built before the branch below so that OnScriptStateChange, which
				// fires later, has one to start.
				asapiCloser = new BackgroundWorker();
				asapiCloser.DoWork += new DoWorkEventHandler(asapiCloser_DoWork);
				asapiCloser.RunWorkerCompleted += new RunWorkerCompletedEventHandler(asapiCloser_RunWorkerCompleted);



				progressDialog = new ProgressDialog();
				progressDialog.Text = Localization.GetString(@"EXIT_APP");
				progressDialog.Caption = Localization.GetString(@"EXIT_VERIFICATION");

				// A running script is aborted first, and asapi is closed only after the observer
				// reports the script aborted or finished, so the connection is not torn down under
				// an active test.
				if (ScriptRunner.instance().areTestsRunning())
				{
					LOG.Debug(@"Verification received EXIT command while running a test. Aborting the test...");
					// if a test is running, first try to cancel the test gracefully!!!
					
					
					Script script = ScriptRunner.instance().currentScript();				
					this.scriptObserverWrapper = new ScriptObserverWrapper();
					scriptObserverWrapper.OnScriptStateChange += new ScriptObserverEventHandlerDelegate(OnScriptStateChange);
					script.registerScriptObserver(scriptObserverWrapper);
					
					MainController controller_local = MainController.Instance;
					controller_local.ActionManager.Execute(new AbortScriptAction(script));
				
					
				}
				else
				{
					asapiCloser.RunWorkerAsync();
				}

				// ShowDialog blocks until the completion handler closes the dialog; without a
				// prompt, Execute returns at once and the worker ends the process by itself.
				if (showPrompt)
				{
					progressDialog.ShowDialog();
				}
			}
		} // Execute()
		
		
		/// <summary>
		/// BackgroundWorker thread execution to close Asapi
		/// </summary>
		private void asapiCloser_DoWork(object sender, DoWorkEventArgs e)
		{
			MainController mc = MainController.Instance;

			// Disk scanning stops before the connection closes, and FinishShutdown follows the
			// close, completing the BeginShutdown notice sent in Execute.
			if (mc.DiskScannerManager != null)
			{
				mc.DiskScannerManager.Stop();
				mc.DiskScannerManager.StopCaching();
			}
				
			asapicsharp.closeConnection(true);
				
			// notify the DynamicCodeRunner of Asapi shutdown
			if (mc.HasDynamicCodeRunnerStarted)
			{
				mc.DynamicCodeRunner.FinishShutdown();
			}
		}
		
		/// <summary>
		/// BackgroundWorker thread to run after Asapi close is finished
		/// </summary>
		private void asapiCloser_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (showPrompt)
				ThreadSafeCloseProgressDialog(null);

			MainController.Instance.Dispose();

			Environment.Exit(1);
		}
		
		private bool killCommandPresent()
		{
			// Scans every process through WMI and returns on the first one whose Name matches;
			// string.Concat turns a null Name into an empty string, so the comparison cannot
			// throw.
			SelectQuery query = new SelectQuery(@"Win32_Process");
			using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(query))
			{
				foreach (ManagementObject process in searcher.Get())
				{
					string name = string.Concat(process.Properties[@"Name"].Value);
					if (name == @"KILLCommand2000.exe")
					{
						return true;
					}
				}
			}

			return false;
		}

		public bool CanExecute()
		{
			return true;
		} // CanExecute()

		public bool CacheAction()
		{
			return false;
		} // CacheAction()

		public string HeaderString
		{
			get	{
				return @"EXIT";
			}
		}

		private void OnScriptStateChange(object source, ScriptStateChangeEventInterface args)
		{
			if(args.Type==ScriptEventType.SCRIPT_ABORTED ||
				args.Type==ScriptEventType.SCRIPT_FINISHED)
			{
				this.asapiCloser.RunWorkerAsync();
			}
		}

		private void ThreadSafeCloseProgressDialog(object[] args)
		{
			// The completion handler may run off the UI thread, so Invoke re-enters this method on
			// the dialog's thread, where the second branch closes it; a null dialog is ignored.
			if (progressDialog != null && progressDialog.InvokeRequired)
			{
				progressDialog.Invoke(
                    new AsyncInvokeDelegate(ThreadSafeCloseProgressDialog),
                    new object[] { args });
			}
			else if (progressDialog != null)
			{
                MainController.Instance.AssertIsMainUIThread();
				progressDialog.Close();
			}
		} // ThreadSafeCloseProgressDialog()
	} // class ExitAction
} // namespace
