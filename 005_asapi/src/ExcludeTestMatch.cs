/*
 * Wraps a native script element that matches on a key. It can be created empty, copied, or read
 * from an XML node, and it turns itself into strings or into a new XML element. It overrides the
 * ScriptElement members for text output, XML output, equality and class id, so callers holding a
 * ScriptElement reach the native overrides. It uses the same two-pointer pattern as the other
 * derived wrappers: the base holds the upcast pointer and Dispose deletes through this type first.
 */
namespace asapi
{
    using meldanix;
    using System;
    using System.Runtime.InteropServices;

    public class ExcludeTestMatch : ScriptElement
    {
        /// <summary>
        /// The exact-type pointer used for calls specific to ExcludeTestMatch; the base keeps the
        /// pointer converted by ExcludeTestMatchUpcast.
        /// </summary>
        private HandleRef swigCPtr;

        internal ExcludeTestMatch(IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.ExcludeTestMatchUpcast(cPtr), cMemoryOwn)
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(ExcludeTestMatch obj)
        {
            return obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~ExcludeTestMatch()
        {
            this.Dispose();
        }

        public override void Dispose()
        {
            lock (this)
            {
                if (this.swigCPtr.Handle != IntPtr.Zero && this.swigCMemOwn)
                {
                    // Cleared before the delete so base.Dispose, which runs afterwards, finds the
                    // shared flag already false.
                    this.swigCMemOwn = false;
                    asapicsharpPINVOKE.delete_ExcludeTestMatch(this.swigCPtr);
                }
                this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public ExcludeTestMatch() : this(asapicsharpPINVOKE.new_ExcludeTestMatch__SWIG_0(), true)
        {
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Builds a new owned match from a parsed XML node. A null node is passed as a null
        /// pointer.
        /// </summary>
        public static ExcludeTestMatch createFromXmlNode(SWIGTYPE_p_meldanix__XmlNode testNode)
        {
            ExcludeTestMatch result = new ExcludeTestMatch(asapicsharpPINVOKE.ExcludeTestMatch_createFromXmlNode(SWIGTYPE_p_meldanix__XmlNode.getCPtr(testNode)), true);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }

        /// <summary>
        /// Stores the managed string in the native object; key() reads it back as a fresh managed
        /// copy.
        /// </summary>
        public void setKey(string key)
        {
            asapicsharpPINVOKE.ExcludeTestMatch_setKey(this.swigCPtr, key);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public string key()
        {
            string result = MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.ExcludeTestMatch_key(this.swigCPtr), true).ToString();
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }

        /// <summary>
        /// Both string forms come from native overrides and are copied out through an owned string
        /// helper.
        /// </summary>
        public override string toShortString()
        {
            string result = MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.ExcludeTestMatch_toShortString(this.swigCPtr), true).ToString();
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }

        public override string toString()
        {
            string result = MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.ExcludeTestMatch_toString(this.swigCPtr), true).ToString();
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }

        /// <summary>
        /// Returns a native XML element wrapped without ownership, so disposing the wrapper does
        /// not free the element.
        /// </summary>
        public override SWIGTYPE_p_meldanix__XmlElement createXmlNode()
        {
            IntPtr cPtr = asapicsharpPINVOKE.ExcludeTestMatch_createXmlNode(this.swigCPtr);
            // A null native pointer becomes a C# null instead of a wrapper around zero.
            SWIGTYPE_p_meldanix__XmlElement result = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_meldanix__XmlElement(cPtr, false);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }

        /// <summary>
        /// Takes any ScriptElement; the comparison itself happens natively on the base pointer of
        /// rhs.
        /// </summary>
        public override bool operatorEquals(ScriptElement rhs)
        {
            bool result = asapicsharpPINVOKE.ExcludeTestMatch_operatorEquals(this.swigCPtr, ScriptElement.getCPtr(rhs));
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }

        /// <summary>
        /// Returns the native class id, which lets callers tell element kinds apart through a
        /// ScriptElement reference.
        /// </summary>
        public override int classId()
        {
            int result = asapicsharpPINVOKE.ExcludeTestMatch_classId(this.swigCPtr);
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }

        /// <summary>
        /// Copies other natively; the copy is owned by this new wrapper.
        /// </summary>
        public ExcludeTestMatch(ExcludeTestMatch other) : this(asapicsharpPINVOKE.new_ExcludeTestMatch__SWIG_1(ExcludeTestMatch.getCPtr(other)), true)
        {
            if (asapicsharpPINVOKE.SWIGPendingException.Pending)
            {
                throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
    }
}
