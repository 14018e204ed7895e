/*
 * Wraps a native event-severity value and lets callers build one from an enum or a copy, compare
 * two values, convert to and from strings, and enumerate all constants. Each named constant
 * accessor and each lookup returns a fresh owned wrapper, not a shared instance. The wrapper keeps
 * its own exact pointer while the base ApiWrapper holds the upcast pointer. Dispose deletes
 * through this type first and then lets the base run.
 */
namespace asapi
{
    using meldanix;
    using System;
    using System.Runtime.InteropServices;

    public class EventType : ApiWrapper
    {
        /// <summary>
        /// The pointer as this exact type, kept apart from the upcast pointer the base receives.
        /// Native calls specific to EventType use this one.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// The base gets the pointer converted by EventTypeUpcast, while this class keeps the
        /// original. Both refer to the same native object, so only one of them should delete it.
        /// </summary>
        internal EventType(IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.EventTypeUpcast(cPtr), cMemoryOwn)
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(EventType obj)
        {
            return obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~EventType()
        {
            this.Dispose();
        }

        /// <summary>
        /// Deletes through this type's own native destructor, then calls base.Dispose. The
        /// ownership flag is shared and already cleared by then, so the base finds it false.
        /// </summary>
        public override void Dispose()
        {
            lock (this)
            {
                if (this.swigCPtr.Handle != IntPtr.Zero && this.swigCMemOwn)
                {
                    // Cleared before the delete so the base Dispose, called below, does not free
                    // the same object again.
                    this.swigCMemOwn = false;
                    asapicsharpPINVOKE.delete_EventType(this.swigCPtr);
                }
                this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// The enum is sent as its integer value. Example: WARNING_VAL sends 2 and creates an owned
        /// native value.
        /// </summary>
        public EventType(EventType_ENUM enum_val) : this(asapicsharpPINVOKE.new_EventType__SWIG_0((int)enum_val), true)
        {
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Casts the native integer back to the enum. A result of 5 matches both EventType_MAX and
        /// EventType_UNDEFINED.
        /// </summary>
        public EventType_ENUM enumValue()
        {
            EventType_ENUM result = (EventType_ENUM)asapicsharpPINVOKE.EventType_enumValue(this.swigCPtr);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }

        /// <summary>
        /// Compares the native values, not the wrappers. A null rhs is passed as a null pointer.
        /// </summary>
        public bool operatorEquals(EventType rhs)
        {
            bool result = asapicsharpPINVOKE.EventType_operatorEquals(this.swigCPtr, EventType.getCPtr(rhs));
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }

        public bool operatorNotEquals(EventType rhs)
        {
            bool result = asapicsharpPINVOKE.EventType_operatorNotEquals(this.swigCPtr, EventType.getCPtr(rhs));
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }

        /// <summary>
        /// The number of constants the native type reports, suitable as the exclusive upper bound
        /// for getConstantByIndex.
        /// </summary>
        public static uint constantCount()
        {
            uint result = asapicsharpPINVOKE.EventType_constantCount();
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }

        /// <summary>
        /// The index is passed through unchecked on this side, and the returned constant is a new
        /// owned wrapper.
        /// </summary>
        public static EventType getConstantByIndex(uint index)
        {
            EventType result = new EventType(asapicsharpPINVOKE.EventType_getConstantByIndex(index), true);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }

        /// <summary>
        /// The native string comes back wrapped in an owned MeldanixStringHelper and is copied into
        /// a managed string by ToString.
        /// </summary>
        public string toString()
        {
            string result = MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.EventType_toString(this.swigCPtr), true).ToString();
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }

        /// <summary>
        /// Looks up a constant by its string form; the result is owned by the caller.
        /// </summary>
        public static EventType getConstantByString(string value)
        {
            EventType result = new EventType(asapicsharpPINVOKE.EventType_getConstantByString(value), true);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }

        public string stringValue()
        {
            string result = MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.EventType_stringValue(this.swigCPtr), true).ToString();
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }

        /// <summary>
        /// Each call creates a new owned wrapper, so two calls give two separate objects. Compare
        /// them with operatorEquals, not reference equality.
        /// </summary>
        public static EventType UNINITIALIZED()
        {
            EventType result = new EventType(asapicsharpPINVOKE.EventType_UNINITIALIZED(), true);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }

        public static EventType ERR()
        {
            EventType result = new EventType(asapicsharpPINVOKE.EventType_ERR(), true);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }

        public static EventType WARNING()
        {
            EventType result = new EventType(asapicsharpPINVOKE.EventType_WARNING(), true);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }

        public static EventType INFORMATIVE()
        {
            EventType result = new EventType(asapicsharpPINVOKE.EventType_INFORMATIVE(), true);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }

        public static EventType PROGRESS()
        {
            EventType result = new EventType(asapicsharpPINVOKE.EventType_PROGRESS(), true);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }

        /// <summary>
        /// Same conversion path as toString, but for the localized text.
        /// </summary>
        public string localizedString()
        {
            string result = MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.EventType_localizedString(this.swigCPtr), true).ToString();
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }

        /// <summary>
        /// Copies the native value from other. The copy is owned and independent of other's
        /// lifetime.
        /// </summary>
        public EventType(EventType other) : this(asapicsharpPINVOKE.new_EventType__SWIG_1(EventType.getCPtr(other)), true)
        {
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// The values are numbered in order from UNINITIALIZED_VAL = 0 through PROGRESS_VAL = 4.
        /// </summary>
        public enum EventType_ENUM
        {
            UNINITIALIZED_VAL,
            ERR_VAL,
            WARNING_VAL,
            INFORMATIVE_VAL,
            PROGRESS_VAL,
            /// <summary>
            /// Takes the next value, 5, which equals the number of real values above it.
            /// </summary>
            EventType_MAX,
            /// <summary>
            /// Set explicitly to 5, so it shares its value with EventType_MAX.
            /// </summary>
            EventType_UNDEFINED = 5
        }
    }
}
