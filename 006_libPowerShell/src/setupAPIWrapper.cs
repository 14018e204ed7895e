/*
 * Declares a P/Invoke signature for DiRollbackDriver in newdev.dll, together with a
 * sequential-layout SP_DEVINFO_DATA class to pass to it. SetupAPI expects cbSize to hold the
 * structure's size, and here it starts at 0.
 */
using System;
using System.Runtime.InteropServices;


namespace libPowerShell
{
    public class setupAPIWrapper
    {
	    [StructLayout(LayoutKind.Sequential)]
	    public class SP_DEVINFO_DATA {
		    public int cbSize = 0;
		    public Guid ClassGuid = Guid.Empty;
		    public int DevInst = 0;
            public UIntPtr Reserved = UIntPtr.Zero;
	    }

	    [DllImport("newdev.dll")]
	    public static extern bool DiRollbackDriver(IntPtr deviceInfoSet, SP_DEVINFO_DATA deviceInfoData, IntPtr hwndParent, uint flags, ref bool uSize);
    
    } //class
} // namespace
