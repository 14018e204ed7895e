using System;
using System.Threading;
using System.Windows.Forms;
using asapi;
using meldanix.views;
using meldanix.views.windows.messagebox;

namespace meldanix.models.script {
    /**
     * A message box is a modal dialog created from a MessageBox2Request. The
     * request object is created in the script and held by the original
     * message box 2 object.
     *
     * Managed message boxes use the official managed .Net UI (Windows.Forms)
     * to display a modal window like message boxes usually like. We follow
     * the pattern of MessageBox2.h to set up destructor handling to use
     * self deletion rather than relying on C# destructors which cannot control
     * being run in the correct sequence and might cause crashes.
     */
    public class ManagedMessageBox2 : MessageBox2 {
        private Form messageBoxForm = null;
        /// <summary>
        /// Starts unsignalled. doDisplayThread blocks on it until VisibleChanged reports the form
        /// shown, so only the shown transition may set it.
        /// </summary>
        private EventWaitHandle messageBoxVisibleWaitHandle = new AutoResetEvent(false);

        /**
         * This is the one constructor - one message box, one request.
         * The built object will need to be registered through the UiApi
         * object after constructor and is not suitable for anything other
         * than by an observer.
         */
        public ManagedMessageBox2(MessageBox2Request req, string testRunGuid,
            uint uniqueId) : base(req, testRunGuid, uniqueId) { }
        
        /**
         * Pop up the draw of the message box with the appropriate text and
         * all native parts to handle buttons etc.
         */
        public override bool doDisplay() {
            // Get the GUI configuration.
            MessageBox2Request req = this.getRequestData();
            String message = req.getMessage();
            String title = req.getTitle();
            MessageBox2_Types type = req.type;
            MessageBox2_Options option = req.option;
            MessageBox2_Looks look = req.look;

            // Get windows form. includes base inputs, etc.
            this.messageBoxForm = MessageBoxFactory.GetMessageBox(type,
                option, look, title, message);

            // Cancel if we didn't create a form. Programming error.
            if (this.messageBoxForm == null) {
                // messageBoxForm stays null here, and doDisplayThread dereferences it, so
                // doDisplay must succeed before doDisplayThread is called.
                return false;
            }
            return true;
        }

        /**
         * Run doDisplay in a new thread.
         */
        public override bool doDisplayThread() {
            // Need to ensure window is at least visible.
            Thread visibleThread = new Thread(
                new ParameterizedThreadStart(this.StartShowingMessageBoxInNewThread));
            // The worker thread only marshals ShowMessageBox onto the main controller's thread.
            // ShowDialog blocks there, not on this thread.
            visibleThread.Start();
            // Wait until visible.
            messageBoxVisibleWaitHandle.WaitOne();
            // Guaranteed to be (at least shortly) visible now.
            while (messageBoxForm.Visible && !this.testCancel()) {
                // Polls every 100 ms so a cancelled test is noticed while the dialog is open. The
                // loop ends when the user closes the box or the test is cancelled.
                Thread.Sleep(100);
            }

            MessageBox2Result res = new MessageBox2Result();
            // Still visible here means the loop ended through cancellation, not through the user
            // closing the form.
            if (this.messageBoxForm.Visible) {
                // Test cancelled, close the window because the main thread was
                // unable to set responses.
                this.messageBoxForm.Invoke(new AsyncInvokeDelegate(
                    this.ThreadSafeCloseMessageBox), new object[1]);
                // Cancelled in this fashion.
                res.returnValue = MessageBox2_Returns.MESSAGEBOX2_RETURN_CANCEL;
            }
            else {
                // Return and input values are read only after the form was closed by the user, so
                // they hold the user's answer.
                res.returnValue = MessageBoxFactory.UIReturntoMessageBox2(
                    ((IMessageBox)this.messageBoxForm).GetReturnValue());
                res.setInput(((IMessageBox)this.messageBoxForm).GetInputValue());
            }

            // Inform the underlying message box the result.
            this.setResultData(res);
            // True is returned for both a cancel and a user answer. The outcome is carried in
            // returnValue.
            return true;
        }

        /**
         * Show the message box in a thread safe manner but be the modal owner
         * for parent windows as appropriate so the parent is not usable until
         * this window closes.
         * 
         * @param args Not used.
         */
        public void ShowMessageBox(params object[] args) {
            // Attached before ShowDialog so that the first transition to visible releases the
            // thread waiting in doDisplayThread.
            this.messageBoxForm.VisibleChanged += 
                new EventHandler(this.messageBoxForm_VisibleChanged);
            // If any open form is topmost, make the message box topmost too so
            // that it is not hidden behind it.
            foreach (Form f in System.Windows.Forms.Application.OpenForms) {
                if (f.TopMost) {
                    messageBoxForm.TopMost = true;
                }
            }

            // ShowDialog blocks the main controller's thread until the form closes and keeps the
            // other application windows unusable meanwhile.
            messageBoxForm.ShowDialog();
        }

        /**
         * Alert the thread waiting for this box that it is now visible.
         */
        private void messageBoxForm_VisibleChanged(Object sender, EventArgs e) {
            // VisibleChanged also fires when the form hides on close. Only the shown transition
            // may signal.
            if (this.messageBoxForm.Visible) {
                // Cause our thread doing the original drawing to then be
                // free to allow the script to continue etc.
                this.messageBoxVisibleWaitHandle.Set();
            }
        }

        /**
         * Close message box in thread safe fashion.
         * 
         * @param args Not used.
         */
        public void ThreadSafeCloseMessageBox(params object[] args) {
            // Must run on the thread that owns the form, which is why doDisplayThread reaches it
            // through Invoke.
            this.messageBoxForm.Close();
        }

        /**
         * Control the showing of the message box in a new thread to allow
         * our own creator thread to keep calling back to see if the test
         * has been cancelled since we cant block via their interface.
         */
        public void StartShowingMessageBoxInNewThread(Object p) {
            // We need to dispatch back into the main controller's thread
            // because we are running on a worker thread here.
            meldanix.controllers.MainController.Instance.Invoke(new AsyncInvokeDelegate(
                this.ShowMessageBox), new object[1]);
        }

        /**
         * Call parent dispose - which in turns calls its parent, etc -
         * via MessageBox::dispose - this is for documentation parity as
         * there is no destructor we need to worry about for managed objects.
         */
        public override void Dispose() {
            // _predestruct runs before base.Dispose to keep the self-deletion order described for
            // the class.
            _predestruct();
            base.Dispose();
        }
    }
}
