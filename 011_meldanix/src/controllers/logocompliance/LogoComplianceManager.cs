using System;
using System.Windows.Forms;
using asapi;
namespace meldanix.controllers.logocompliance
{
    class LogoComplianceManager
    {
        private const Int64 WM_QUERYENDSESSION = 0x0011; //The WM_QUERYENDSESSION message is sent when the user chooses to end the session or when an application calls one of the system shutdown functions
        private const Int64 ENDSESSION_CLOSEAPP = 0x00000001; //indication whether the receiving application should close itself or restart itself. This parameter is zero if the application should be restarted; otherwise, it is ENDSESSION_CLOSEAPP

        //
        //This method determines whether the window message can be shut down or not.
        //Arguments:
        // Message
        //Return Type: bool
        //
        public static bool IsShutdown(Message msg)
        {
            // True only when tests are running, the message is WM_QUERYENDSESSION, and LParam is 0
            // or exactly ENDSESSION_CLOSEAPP. A value such as 0x80000001 fails the OR check.
            return (ScriptRunner.instance().areTestsRunning() &&
                ((Int64)msg.LParam | ENDSESSION_CLOSEAPP) == ENDSESSION_CLOSEAPP &&
                (Int64)msg.Msg == WM_QUERYENDSESSION);
        }
    }
}
