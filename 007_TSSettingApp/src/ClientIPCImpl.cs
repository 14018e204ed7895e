/*
 * Declares the Kernel32 RegisterApplicationRestart import, which asks Windows to relaunch the
 * process with a given command line. AppCurr holds the single startup argument that Main records.
 */
using System.Runtime.InteropServices;

namespace TSSettingApp
{
    public class Win32
    {
        /* 
		* DWORD RegisterApplicationRestart(
		*   PCWSTR pwzCommandLine,
		*   DWORD dwFlags
		* );  
		*/
        [DllImport("Kernel32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int RegisterApplicationRestart(
            [MarshalAs(UnmanagedType.LPWStr)] string CommandLine,
            uint dwFlags);
    }

    public class AppCurr
    {
        public static string CommandLine;
        public static int ArgumentCount;
    }

    public class ClientIPCImplWrapper
    {
    }
}
