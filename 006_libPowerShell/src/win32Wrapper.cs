/*
 * Detects whether a troubleshooter instance is already running by creating a named mutex and
 * checking whether the name already existed.
 */
using System;
using System.Runtime.InteropServices;

namespace libPowerShell
{
    public class win32Wrapper
    {
        /// <summary>
        /// The Win32 error code that CreateMutex leaves when the named mutex already exists.
        /// </summary>
        public const int ERROR_ALREADY_EXISTS = 183;     // Winerror

        /// <summary>
        /// The name of the mutex that marks a running audio troubleshooter; the main program (011)
        /// checks for it at start.
        /// </summary>
        public const string TROUBLESHOOTER_MUTEX = @"PelviMex_Audio_Troubleshooter_MUTEX";

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern IntPtr CreateMutex(IntPtr attributes, bool initialOwner, string name);
        
        [DllImport("kernel32.dll")]
        static extern bool ReleaseMutex(IntPtr hMutex);
        
        [DllImport("Kernel32.dll", EntryPoint = "GetLastError", SetLastError = true)]
        static extern Int32 GetLastError();

        public bool isRunning()
        {
            IntPtr hMutex = IntPtr.Zero;

            try
            {

                // Asks for initial ownership. SetLastError on the import makes the error code
                // readable right after the call.
                hMutex = CreateMutex(IntPtr.Zero, true, TROUBLESHOOTER_MUTEX);

                // Marshal.GetLastWin32Error is used because the runtime can overwrite the thread's
                // last error between calls.
                Int32 rc = Marshal.GetLastWin32Error();

                if (rc == ERROR_ALREADY_EXISTS)
                {
                    return true;
                }
                   
                else
                {
                    return false;
                }
                
             }
               
             catch(Exception e)
             {
                System.Console.WriteLine("Caught exception when calling CreateMutex " + e.Message);
                // An exception counts as not running.
                return false;
             }
           
       }

    } //class
} //namespace
