using System;
using System.Collections.Generic;
using asapi;
using log4net;

namespace meldanix.models.script {
    /// <summary>
    /// Creates one ManagedMessageBox2 per message box a script requests and hands it to the
    /// matching test run.
    /// </summary>
    public class ManagedMessageBox2Observer : MessageBox2Observer {
        private Script script;
        private bool keepMessageBox2References;
        private List<ManagedMessageBox2> managedMessageBoxes;
        // Our per-class logging object.
        private static readonly ILog LOG = LogManager.GetLogger(typeof(ManagedMessageBox2Observer));

        /// <summary>
        /// This is the one constructor - it inserts the new
        /// object into the list of observers to the script
        /// so we get notified when new message boxes are created
        /// within the running script queue.
        /// </summary>
        /// <param name="script">The script we are registering
        /// a newly created message box within</param>
        public ManagedMessageBox2Observer(Script script) {
            this.script = script;
            // Registered before the setting is read, so the observer is active even if reading the
            // setting throws.
            registerObserver();

            try {
                // Read once per observer. If reading fails, the field keeps its default of false
                // and no references are kept.
                this.keepMessageBox2References
                    = meldanix.models.properties.AppSetting.SAVE_REFERENCES_TO_MESSAGEBOX_OBJECTS.BoolValue;
            }
            catch (Exception) {
                // Unexpected failure isn't worth crashing over
                // Leave value unchanged - not keeping references.
            }
        }

        /**
         * This callback is part of the underlying asapi framework and is invoked
         * when a script requests a message box be created.
         * 
         * @param request The request - the managed message box takes ownership of the
         * pointer if the function returns true.
         * @param testRunGuid The test run's unique run ID.
         * @param uniqueId The unique ID assigned to this object.
         * 
         * @return true if message box created, false otherwise.
         */
        public override bool createMessageBox2(MessageBox2Request request, string testRunGuid, uint uniqueId) {
            // The UI requires an instance using the controller language
            // to actually do something. Here we create the instance
            // and return to the framework to show it.
            ManagedMessageBox2 newMB2 = new ManagedMessageBox2(request, testRunGuid,
                uniqueId);
            // Optionally keep a reference to our C# object so that it is not
            // garbage collected.
            if (this.keepMessageBox2References) {
                // Created lazily, so the list stays null while references are not kept.
                if (this.managedMessageBoxes == null) {
                    this.managedMessageBoxes = new List<ManagedMessageBox2>();
                }

                LOG.Debug(Messages.MESSAGE_BOX2_KEEP_REFERENCES);
                // This class never removes entries, so the list grows by one for every message box
                // created through this observer.
                this.managedMessageBoxes.Add(newMB2);
            }
            // The result of addToTestRun becomes the creation result. Ownership of the request
            // passes only when it is true.
            return this.addToTestRun(newMB2, testRunGuid);
        }

        public void UnregisterObserver() {
            this.unregisterObserver();
        }
    }
}
