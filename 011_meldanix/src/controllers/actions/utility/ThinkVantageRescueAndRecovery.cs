/*
 * External-tool action whose command and arguments depend on the OS architecture. On 32-bit x86 it
 * runs the tool path derived from the given directory with no arguments; otherwise it runs the
 * TVRNR_WOW64_PATH resource command and passes that tool path as the argument.
 */
using meldanix.Properties;
using System;
using System.Security.Principal;
using meldanix.helpers.externalinterfaces;

namespace meldanix.controllers.actions.utility
{
    class ThinkVantageRescueAndRecovery : RunExternalToolAction
    {
        public ThinkVantageRescueAndRecovery(string path) : 
            base(GetCommand(path), GetArgs(path))
        {

        }

        private static string GetCommand(string path)
        {
            // 32 bit, call system32 executable with no arguments.
            if (Is32Bit())
            {
                return GetTvrnrPath(path);
            }
            // else 64 bit, call wow3264 executable
            else
            {
                return Resources.TVRNR_WOW64_PATH;
            }
        }

        private static string GetArgs(string path)
        {
            // 32 bit, call system32 executable with no arguments.
            if (Is32Bit())
            {
                return "";
            }
            // else 64 bit, call wow3264 executable
            else
            {
                return GetTvrnrPath(path);
            }
        }

        private static bool Is32Bit()
        {
            // Any architecture other than X86_32 takes the non-32-bit branch in both GetCommand
            // and GetArgs.
            return OperatingSystem.getCurrentOperatingSystem().getArchitecture().operatorEquals(
                OperatingSystemArchitecture.X86_32());            
        }

        private static string GetTvrnrPath(string path)
        {
            // Appends a separator if one is missing and then the relative tool path, so C:\A\B
            // gives C:\A\B\..\..\RR\RRUtils.exe. An empty path yields an empty string.
            if (path.Length > 0)
            {
                if (path[path.Length - 1] != '\\')
                    path += "\\";

                path += "..\\..\\RR\\RRUtils.exe";
                return path;
            }
            else
                return "";
        }
    }
}
