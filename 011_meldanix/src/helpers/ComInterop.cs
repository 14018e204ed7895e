using System;

using System.Runtime.InteropServices;

namespace meldanix.helpers
{
    class ComInterop
    {
        /// <summary>
        /// The interface is IUnknown-based, so the method order must match the COM vtable. Urls go
        /// in as BSTRs and each call returns an int status.
        /// </summary>
        [Guid("8cec5884-07a1-11d9-b15e-000d56bfe6ee")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        internal interface IHxHelpPane
        {
            int DisplayTask([In, MarshalAs(UnmanagedType.BStr)] String bstrUrl);
            int DisplayContents([In, MarshalAs(UnmanagedType.BStr)] String bstrUrl);
            int DisplaySearchResults([In, MarshalAs(UnmanagedType.BStr)] String bstrUrl);
        };
    }
}
