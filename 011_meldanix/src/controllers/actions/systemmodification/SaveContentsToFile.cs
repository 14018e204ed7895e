using System;

using meldanix.helpers.externalinterfaces;
using meldanix.models.scriptlet;
using meldanix.models.scriptlet.views;

using log4net;
using System.IO;

namespace meldanix.controllers.actions.systemmodification
{
    /// <summary>
    /// Saves the currently displayed page to a file on the desktop
    /// </summary>
    class SaveContentsToFile : IAction
    {
        /// <summary>
        /// The controller whose page is saved
        /// </summary>
        private ScriptletController controller_;

        /// <summary>
        /// Initialize with the controller
        /// </summary>
        /// <param name="controller"></param>
        public SaveContentsToFile(ScriptletController controller)
        {
            this.controller_ = controller;
        }

        /// <summary>
        /// Figure out where the user's desktop is and save the file
        /// </summary>
        public void Execute()
        {
            // If the controller has no view, nothing is written.
            ScriptletDisplayer displayer = controller_.View;
            if (null != displayer)
            {
                string body = displayer.GetWebPageContentsForDebugging();
                
                // The file always has the same name on the desktop. Each save overwrites the
                // previous one.
                string saveFile = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                saveFile = saveFile + @"\trace_details.html";


                // Any I/O failure here propagates to the caller.
                File.WriteAllText(saveFile, body);
            }
        }

        public bool CacheAction()
        {
            return false;
        }
        public string HeaderString
        {
            get { return "Save Page"; }
        }

        public bool CanExecute()
        {
            return true;
        }
    }
}
