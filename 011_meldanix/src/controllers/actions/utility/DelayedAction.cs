/*
 * Wraps another action so that it runs after a delay on the UI thread through a Windows Forms
 * timer, and can optionally queue a follow-up. Execute only arms the timer. The tick then hands
 * the wrapped action to the action manager and queues onComplete_ as an asynchronous process.
 */
namespace meldanix.controllers.actions.utility {
    using System.Windows.Forms;
    using meldanix.helpers.externalinterfaces;

    public class DelayedAction : IAction {
        private IAction action;
        private Timer timer;
        /// <summary>
        /// Both constructors assign this field, so the 1000 default is replaced on every instance.
        /// </summary>
        private int milliseconds = 1000;
        private ExecuteOperationDelegate onComplete_;

        public DelayedAction(IAction action, int milliseconds) : this(action, milliseconds, null) { }
        public DelayedAction(IAction action, int milliseconds, ExecuteOperationDelegate onComplete) {
            this.action = action;
            this.milliseconds = milliseconds;
            this.onComplete_ = onComplete;
        }

        public void Execute() {
            timer = new Timer();
            // The interval is in milliseconds and must be above zero for a Windows Forms timer,
            // whose Tick is raised on the thread that pumps messages.
            timer.Interval = milliseconds;
            timer.Tick += new System.EventHandler(timer_Tick);
            timer.Start();
        }

        private void timer_Tick(object sender, System.EventArgs e) {
            // Stopped on the first tick, before the action runs, so the action runs only once even
            // when it pumps messages.
            timer.Stop();
            MainController.Instance.ActionManager.Execute(action);

            if (null != onComplete_) {
                // The follow-up is queued only after ActionManager.Execute has returned for the
                // wrapped action.
                MainController.Instance.QueueAsynchronousProcess(onComplete_);
            }
        }

        /// <summary>
        /// CacheAction, HeaderString and CanExecute all defer to the wrapped action, and
        /// HeaderString adds the bbv() prefix.
        /// </summary>
        public bool CacheAction() {
            return action.CacheAction();
        }

        public string HeaderString {
            get {
                return meldanix.apps.diskutilityapp.bs.bbv() + action.HeaderString;              //"Delayed "
            }
        }

        public bool CanExecute() {
            return action.CanExecute();
        }
    }
}
