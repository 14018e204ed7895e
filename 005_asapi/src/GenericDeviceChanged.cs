/*
 * Wraps a native device-changed event and exposes the devices before and after the change. It
 * shares the disposal pattern of the other derived wrappers: the base IDeviceChanged holds the
 * upcast pointer, and this class deletes through its own destructor before calling base.Dispose.
 */
namespace asapi
{
    using meldanix;
    using System;
    using System.Runtime.InteropServices;

    public class GenericDeviceChanged : IDeviceChanged
    {
        private HandleRef swigCPtr;

        /// <summary>
        /// The base receives the pointer converted by GenericDeviceChangedUpcast; this class keeps
        /// the original for oldDevice, newDevice and delete.
        /// </summary>
        internal GenericDeviceChanged(IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.GenericDeviceChangedUpcast(cPtr), cMemoryOwn)
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(GenericDeviceChanged obj)
        {
            return obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~GenericDeviceChanged()
        {
            this.Dispose();
        }

        public override void Dispose()
        {
            lock (this)
            {
                if (this.swigCPtr.Handle != IntPtr.Zero && this.swigCMemOwn)
                {
                    // Clearing the shared flag first means base.Dispose below skips its own
                    // delete.
                    this.swigCMemOwn = false;
                    asapicsharpPINVOKE.delete_GenericDeviceChanged(this.swigCPtr);
                }
                this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Gives the device as it was before the change, wrapped without ownership; a null native
        /// pointer gives null.
        /// </summary>
        public Device oldDevice()
        {
            IntPtr cPtr = asapicsharpPINVOKE.GenericDeviceChanged_oldDevice(this.swigCPtr);
            Device result = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }

        /// <summary>
        /// Gives the device as it is after the change, also without ownership, so disposing either
        /// returned Device frees nothing.
        /// </summary>
        public Device newDevice()
        {
            IntPtr cPtr = asapicsharpPINVOKE.GenericDeviceChanged_newDevice(this.swigCPtr);
            Device result = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }

        public GenericDeviceChanged() : this(asapicsharpPINVOKE.new_GenericDeviceChanged__SWIG_0(), true)
        {
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Creates an owned native copy; disposing it does not affect other.
        /// </summary>
        public GenericDeviceChanged(GenericDeviceChanged other) : this(asapicsharpPINVOKE.new_GenericDeviceChanged__SWIG_1(GenericDeviceChanged.getCPtr(other)), true)
        {
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
    }
}
