/*
 * Turns a launch command into 'type|command' text. DetermineAppType picks a type from the
 * command's file extension and may rewrite the command. Both BuildLaunchCommand overloads reject
 * blank input and join the two parts with a pipe, and one of them reads the command from a
 * control's Tag.
 */
using System;
using log4net;

namespace meldanix.views.custom.controls {
    public partial class LaunchTypeHelper {
        public static string BuildLaunchCommand( System.Windows.Forms.Control c ) {
            string command = c.Tag as string;
            if (command.Trim().Length == 0)
                throw new ApplicationException( "Can't launch app with no command!" );
            launchinfo info = DetermineAppType( command );
            string sOutbuf = info.sAppType + "|" + info.sCommand;
            return sOutbuf;
        }

        public static string BuildLaunchCommand( string s ) {
            if (s.Trim().Length == 0)
                throw new ApplicationException( "Can't launch app with no command!" );
            launchinfo info = DetermineAppType( s );
            string sOutbuf = info.sAppType + "|" + info.sCommand;
            return sOutbuf;
        }

        static private launchinfo DetermineAppType( string s ) {
            string appType = "";
            System.IO.FileInfo appFile = new System.IO.FileInfo( s );
            string fileExt = appFile.Extension;
            // A dot inside the arguments can make the whole-string extension contain a space. For
            // example, 'tool.exe -v 1.5 fast' yields '.5 fast', so the extension is taken from the
            // first space-separated token instead, giving '.exe'.
            if (fileExt.IndexOf( ' ' ) >= 0)
                fileExt = System.IO.Path.GetExtension( s.Split( new char[] { ' ' } )[0] );
            // Matching is case-sensitive, so '.EXE' reaches default and throws. The '.bat' case
            // leaves the type empty.
            switch (fileExt) {
                //evaluate the file extension
                case ".exe":
                    appType = EXE_TEST_TYPE;
                    break;
                case ".com":
                    appType = COM_TEST_TYPE;
                    break;
                case ".bat":
                    break;
                case "":
                    //if no extension assume its a batch file
                    string[] splitCommand = s.Split( new char[] { ' ' } );
                    System.IO.FileInfo f = new System.IO.FileInfo( splitCommand[0] );
                    string command = splitCommand[0];
                    if (f.Extension.Length == 0)
                        command += ".bat";
                    for (int i = 1; i < splitCommand.Length; i++) {
                        command += " ";
                        command += splitCommand[i];
                    }
                    s = command;
                    break;
                default:
                    throw new ApplicationException( "Found an extension we don't know what to do with" );
            }
            launchinfo rVal = new launchinfo();
            rVal.sAppType = appType;
            rVal.sCommand = s;
            return rVal;
        }

        public struct launchinfo {
            public string sAppType;
            public string sCommand;
        }
    }
}
