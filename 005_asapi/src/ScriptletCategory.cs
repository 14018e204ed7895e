/*
 * Wraps a native category value that can be made from a C# enum member, a name string, a constant
 * index or one of the named static factories. Comparison, conversion back to the enum and
 * conversion to strings all happen natively through the held pointer. Static members send no
 * instance pointer. Every category returned is a new owning wrapper, and each call rethrows any
 * exception the native side left pending.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class ScriptletCategory : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ScriptletCategory(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ScriptletCategory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ScriptletCategory() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_ScriptletCategory(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The enum member is passed as its underlying int, for example Offer_VAL becomes 1 and
  /// Solution_VAL becomes 5.
  /// </summary>
  public ScriptletCategory( ScriptletCategory.ScriptletCategory_ENUM enum_val ) : this(asapicsharpPINVOKE.new_ScriptletCategory__SWIG_0((int)enum_val), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Members count up from zero, All_VAL 0 through Solution_VAL 5; ScriptletCategory_MAX is 6, one
  /// past the last real value, and ScriptletCategory_UNDEFINED shares that value, so the two
  /// compare equal in C#.
  /// </summary>
  public enum ScriptletCategory_ENUM {
    All_VAL,
    Offer_VAL,
    HealthActionItem_VAL,
    SecurityActionItem_VAL,
    Information_VAL,
    Solution_VAL,
    ScriptletCategory_MAX,
    ScriptletCategory_UNDEFINED = ScriptletCategory_MAX
  }

  public ScriptletCategory.ScriptletCategory_ENUM enumValue() {
    // The cast does not check the int against the members, so a number outside 0 to 6 comes back
    // as an unnamed enum value rather than an error.
    ScriptletCategory.ScriptletCategory_ENUM ret = (ScriptletCategory.ScriptletCategory_ENUM)asapicsharpPINVOKE.ScriptletCategory_enumValue(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Equality is decided natively; this class defines no == operator, so == on two wrappers
  /// compares references and is false for two separate wrappers even when they hold the same
  /// category.
  /// </summary>
  public bool operatorEquals(ScriptletCategory rhs) {
    bool ret = asapicsharpPINVOKE.ScriptletCategory_operatorEquals(swigCPtr, ScriptletCategory.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool operatorNotEquals(ScriptletCategory rhs) {
    bool ret = asapicsharpPINVOKE.ScriptletCategory_operatorNotEquals(swigCPtr, ScriptletCategory.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so the native call takes no instance pointer and works before any category object
  /// exists.
  /// </summary>
  public static uint constantCount() {
    uint ret = asapicsharpPINVOKE.ScriptletCategory_constantCount();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ScriptletCategory getConstantByIndex(uint index) {
    ScriptletCategory ret = new ScriptletCategory(asapicsharpPINVOKE.ScriptletCategory_getConstantByIndex(index), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string toString() {
    // The native result is wrapped in a string helper that takes ownership, then turned into a
    // managed string with ToString.
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.ScriptletCategory_toString(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ScriptletCategory getConstantByString(string value) {
    // The managed string goes to the native lookup; an unknown name is handled there and, if it
    // raises an error, surfaces through the pending exception checked next.
    ScriptletCategory ret = new ScriptletCategory(asapicsharpPINVOKE.ScriptletCategory_getConstantByString(value), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string stringValue() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.ScriptletCategory_stringValue(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ScriptletCategory All() {
    // Each factory makes a new owning wrapper on every call, so repeated calls return distinct
    // objects that must be compared with operatorEquals rather than ==.
    ScriptletCategory ret = new ScriptletCategory(asapicsharpPINVOKE.ScriptletCategory_All(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ScriptletCategory Offer() {
    ScriptletCategory ret = new ScriptletCategory(asapicsharpPINVOKE.ScriptletCategory_Offer(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ScriptletCategory HealthActionItem() {
    ScriptletCategory ret = new ScriptletCategory(asapicsharpPINVOKE.ScriptletCategory_HealthActionItem(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ScriptletCategory SecurityActionItem() {
    ScriptletCategory ret = new ScriptletCategory(asapicsharpPINVOKE.ScriptletCategory_SecurityActionItem(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ScriptletCategory Information() {
    ScriptletCategory ret = new ScriptletCategory(asapicsharpPINVOKE.ScriptletCategory_Information(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ScriptletCategory Solution() {
    ScriptletCategory ret = new ScriptletCategory(asapicsharpPINVOKE.ScriptletCategory_Solution(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies through the native copy constructor; a null other is sent as a zero pointer, and the
  /// new wrapper owns whatever native object comes back.
  /// </summary>
  public ScriptletCategory( ScriptletCategory other ) : this(asapicsharpPINVOKE.new_ScriptletCategory__SWIG_1(ScriptletCategory.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
