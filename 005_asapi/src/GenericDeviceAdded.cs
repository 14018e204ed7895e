/*
 * Wraps a native device-added change and gives access to the device it carries. Construction,
 * copying and disposal follow the derived-wrapper pattern, where the base IDeviceChange gets the
 * upcast pointer and this class deletes through its own destructor.
 */
namespace asapi
{
    using meldanix;
    using System;
    using System.Runtime.InteropServices;

    public class GenericDeviceAdded : IDeviceChange
    {
        private HandleRef swigCPtr;

        /// <summary>
        /// The base receives the pointer converted by GenericDeviceAddedUpcast, while this class
        /// keeps the original for its own calls.
        /// </summary>
        internal GenericDeviceAdded(IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.GenericDeviceAddedUpcast(cPtr), cMemoryOwn)
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(GenericDeviceAdded obj)
        {
            return obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~GenericDeviceAdded()
        {
            this.Dispose();
        }

        public override void Dispose()
        {
            lock (this)
            {
                if (this.swigCPtr.Handle != IntPtr.Zero && this.swigCMemOwn)
                {
                    this.swigCMemOwn = false;
                    // Ownership is cleared before this delete, so base.Dispose below does not
                    // delete the same object again.
                    asapicsharpPINVOKE.delete_GenericDeviceAdded(this.swigCPtr);
                }
                this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Returns a Device that does not own its native object, so disposing it frees nothing. A
        /// null native pointer gives null.
        /// </summary>
        public Device device()
        {
            IntPtr cPtr = asapicsharpPINVOKE.GenericDeviceAdded_device(this.swigCPtr);
            Device result = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }

        public GenericDeviceAdded() : this(asapicsharpPINVOKE.new_GenericDeviceAdded__SWIG_0(), true)
        {
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Creates an owned native copy of other.
        /// </summary>
        public GenericDeviceAdded(GenericDeviceAdded other) : this(asapicsharpPINVOKE.new_GenericDeviceAdded__SWIG_1(GenericDeviceAdded.getCPtr(other)), true)
        {
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
    }
}
