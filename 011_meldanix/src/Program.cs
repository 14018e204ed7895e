using System;
using System.Threading;
using System.Windows.Forms;
using meldanix.controllers;
using meldanix.Properties;
using log4net.Repository;
using log4net;
using log4net.Layout;
using log4net.Appender;
using log4net.Core;
using meldanix.controllers.actions.utility;
using meldanix.models.properties;

namespace meldanix
{
    static class Program
    {
        // we are using LOG4NET to provide robust logging (kept in local files)
        static private readonly ILog LOG = LogManager.GetLogger(typeof(meldanix.Program));

        [STAThread]
        static void Main(string[] args)
        {
            /// we are going to determine how long it takes to initialize
            /// everything for the GUI so we can deal with any ASAPI
            /// failures asynchronously
            StopWatchLogger stopWatch = new StopWatchLogger();
            stopWatch.AddTimeMark("Application Start");

            /* Since the working directory CAN by NON-Deterministic...
             * we are going to explicitly change it to the directory the 
             * Application IS run from*/
            Environment.CurrentDirectory = Application.StartupPath;

            /* Want to be good Windows Visual studio Citizens and conform
             * our application to be what they expect */
            Thread.CurrentThread.Name = "MAIN_THREAD";
            Application.EnableVisualStyles();
            // Both calls must run before any window is created, which is why they come before
            // MainController.Instance is fetched.
            Application.SetCompatibleTextRenderingDefault(false);

            // our main controller is a 'singleton' application wide
            // since we setup logging in the main controller we must 
            // do our timing in the Main controller
            MainController controller = MainController.Instance;

            // Handed over before Start so the controller records its time marks on the same watch.
            controller.StopWatchLogger = stopWatch;
            stopWatch.AddTimeMark("Main Controller instance Created.");


            /* launch the application... (maintain control here so we can output Exceptions of various types in the future) 
             * i.e. - ASAPI failures / Application flow */
            stopWatch.AddTimeMark("About to call StartController()");

            // Handle AuthenticationFailed listener here in Main() only (vs. MainController.Start())
            // so that if no listener is specified, it'll be thrown within the controller's Start() method.
            StartController_HandelAsapiAuthenticationErrors(args, controller);
        }

        static private void StartController_HandelAsapiAuthenticationErrors(string[] args, MainController controller)
        {
            // AuthenticationFailed must stay ahead of the general catch. It is shown to the user
            // and the application exits through ExitAction, while any other exception is logged as
            // fatal and rethrown.
            try
            {
                controller.Start(args);
            }
            catch (AuthenticationFailed ex)
            {
                // The detailed text only goes to the log. The message box shows only the localized
                // title and message.
                string errMsg = "Authentication to Security Software Failed.  Probably caused by multiple processes trying to authenticate.";
                if (!String.IsNullOrEmpty(ex.Message))
                    errMsg += "\n\nDetails: " + ex.Message;

                LOG.Error(errMsg);
                MessageBox.Show(Localization.GetString(Localization_strings.AuthenticationTitle), Localization.GetString(Localization_strings.AuthenticationMessage), MessageBoxButtons.OK, MessageBoxIcon.Error);
                meldanix.controllers.MainController.Instance.ActionManager.Execute(new ExitAction(false));
            }
            catch (Exception e)
            {
                LOG.Fatal("Fatal Exception occured cause application termination.\n" + e.Message + "\n" + e.StackTrace);
                throw e; //this has to be thrown to the OS as we have no hope of recovery here
            }
        }
    }
}
