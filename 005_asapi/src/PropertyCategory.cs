/*
 * Wraps a native property-category value in a managed class. Each instance holds a handle to its
 * native object and an ownership flag that decides whether Dispose deletes it. Constructors, the
 * named static accessors, the string and index lookups, and operatorOr return wrappers that own a
 * fresh native object. operatorAssign, operatorOrEquals and imp return wrappers that do not own
 * what they point to. Every native call is followed by a check of the pending-exception slot,
 * which rethrows as a managed exception any error the native side recorded during that call.
 */
namespace asapi {
using System;
using System.Runtime.InteropServices;

public class PropertyCategory : ApiWrapper {
  /// <summary>
  /// Handle to this class's own native pointer, kept apart from the upcast pointer handed to the
  /// base class. HandleRef keeps the wrapper reachable for the duration of each call that receives
  /// it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted to its own native type, while swigCPtr keeps the
  /// original, so calls specific to this class use the right address. When cMemoryOwn is false the
  /// wrapper never deletes the native object and is valid only while that object lives elsewhere.
  /// </summary>
  internal PropertyCategory(global::System.IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.PropertyCategoryUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertyCategory obj) {
    // A null wrapper becomes a zero handle, so native functions receive a null pointer instead of
    // the managed side throwing on the dereference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Fallback for wrappers that were never disposed: it runs the same Dispose path, so owned native
  /// objects are still deleted, but only when the garbage collector gets to it.
  /// </summary>
  ~PropertyCategory() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance serializes an explicit Dispose with the finalizer and with other
    // Dispose calls, so the native delete cannot run twice.
    lock(this) {
      // Deletes only an owned, non-null object, and clears the flag first, so a second Dispose
      // does nothing. swigCMemOwn is not declared in this class, so it is the field shared with
      // the base class, and the cleared value is what base.Dispose sees.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_PropertyCategory(swigCPtr);
      }
      // The handle is zeroed even for non-owning wrappers, so any later call on this instance
      // passes a null pointer to native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // After an explicit Dispose the finalizer has nothing left to do, so it is switched off.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates an owned native category from a name. If the native constructor recorded an exception,
  /// it is thrown here. By then the wrapper already holds whatever pointer came back, and that
  /// wrapper is left for the finalizer.
  /// </summary>
  public PropertyCategory(string name) : this(asapicsharpPINVOKE.new_PropertyCategory__SWIG_0(name), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor producing an owned native copy; a null cap is passed on as a null pointer.
  /// </summary>
  public PropertyCategory(PropertyCategory cap) : this(asapicsharpPINVOKE.new_PropertyCategory__SWIG_1(PropertyCategory.getCPtr(cap)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public PropertyCategory(SWIGTYPE_p_meldanix__PropertyCategoryImp cap) : this(asapicsharpPINVOKE.new_PropertyCategory__SWIG_2(SWIGTYPE_p_meldanix__PropertyCategoryImp.getCPtr(cap)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Assigns rhs into this native object. The returned wrapper has ownership false, so disposing it
  /// never deletes anything, and it is valid only while the object it refers to lives.
  /// </summary>
  public PropertyCategory operatorAssign(PropertyCategory rhs) {
    PropertyCategory ret = new PropertyCategory(asapicsharpPINVOKE.PropertyCategory_operatorAssign(swigCPtr, PropertyCategory.getCPtr(rhs)), false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string toString() {
    // The native call returns a native string object. The helper is created owning it, and its
    // ToString copy becomes the managed result.
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.PropertyCategory_toString(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Compares the native values, not the two managed references; a null rhs is passed as a null
  /// pointer. operatorNotEquals follows the same path.
  /// </summary>
  public bool operatorEquals(PropertyCategory rhs) {
    bool ret = asapicsharpPINVOKE.PropertyCategory_operatorEquals(swigCPtr, PropertyCategory.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool operatorNotEquals(PropertyCategory rhs) {
    bool ret = asapicsharpPINVOKE.PropertyCategory_operatorNotEquals(swigCPtr, PropertyCategory.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PropertyCategory operatorOr(PropertyCategory rhs) {
    // The result is a new owned native object, so the caller should dispose it.
    PropertyCategory ret = new PropertyCategory(asapicsharpPINVOKE.PropertyCategory_operatorOr(swigCPtr, PropertyCategory.getCPtr(rhs)), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PropertyCategory operatorOrEquals(PropertyCategory rhs) {
    // Unlike operatorOr, the result is wrapped with ownership false. Disposing it never deletes
    // anything, and it lives only as long as the native object it points to.
    PropertyCategory ret = new PropertyCategory(asapicsharpPINVOKE.PropertyCategory_operatorOrEquals(swigCPtr, PropertyCategory.getCPtr(rhs)), false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The capability test is done entirely in native code. type is passed by handle, so a null type
  /// becomes a null pointer.
  /// </summary>
  public bool isCapable(PropertyCategory type) {
    bool ret = asapicsharpPINVOKE.PropertyCategory_isCapable(swigCPtr, PropertyCategory.getCPtr(type));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_meldanix__PropertyCategoryImp imp() {
    // Returns a non-owning handle to the underlying implementation object. It must not be used
    // after this category's native object has been deleted.
    SWIGTYPE_p_meldanix__PropertyCategoryImp ret = new SWIGTYPE_p_meldanix__PropertyCategoryImp(asapicsharpPINVOKE.PropertyCategory_imp(swigCPtr), false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a named constant, with caseMatters choosing whether the match is case-sensitive. What
  /// comes back for an unknown name is decided natively.
  /// </summary>
  public static PropertyCategory getConstantByString(string value, bool caseMatters) {
    PropertyCategory ret = new PropertyCategory(asapicsharpPINVOKE.PropertyCategory_getConstantByString__SWIG_0(value, caseMatters), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same lookup without the case flag, leaving the case rule to the native default.
  /// </summary>
  public static PropertyCategory getConstantByString(string value) {
    PropertyCategory ret = new PropertyCategory(asapicsharpPINVOKE.PropertyCategory_getConstantByString__SWIG_1(value), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// constantCount and getConstantByIndex together let callers walk the defined constants. How an
  /// index at or past the count is handled is decided natively.
  /// </summary>
  public static uint constantCount() {
    uint ret = asapicsharpPINVOKE.PropertyCategory_constantCount();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PropertyCategory getConstantByIndex(uint index) {
    PropertyCategory ret = new PropertyCategory(asapicsharpPINVOKE.PropertyCategory_getConstantByIndex(index), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each static accessor returns a fresh owned wrapper per call, so two calls yield distinct
  /// managed objects. Compare them with operatorEquals and dispose each one. Every accessor has a
  /// matching _VAL member in PropertyCategory_ENUM.
  /// </summary>
  public static PropertyCategory ALL() {
    PropertyCategory ret = new PropertyCategory(asapicsharpPINVOKE.PropertyCategory_ALL(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PropertyCategory INVALID() {
    PropertyCategory ret = new PropertyCategory(asapicsharpPINVOKE.PropertyCategory_INVALID(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PropertyCategory SysInfo() {
    PropertyCategory ret = new PropertyCategory(asapicsharpPINVOKE.PropertyCategory_SysInfo(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PropertyCategory FRU() {
    PropertyCategory ret = new PropertyCategory(asapicsharpPINVOKE.PropertyCategory_FRU(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PropertyCategory Key() {
    PropertyCategory ret = new PropertyCategory(asapicsharpPINVOKE.PropertyCategory_Key(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PropertyCategory CompositeKey() {
    PropertyCategory ret = new PropertyCategory(asapicsharpPINVOKE.PropertyCategory_CompositeKey(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PropertyCategory ParentKey() {
    PropertyCategory ret = new PropertyCategory(asapicsharpPINVOKE.PropertyCategory_ParentKey(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PropertyCategory RequiredForEnumeration() {
    PropertyCategory ret = new PropertyCategory(asapicsharpPINVOKE.PropertyCategory_RequiredForEnumeration(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PropertyCategory RequiredForTests() {
    PropertyCategory ret = new PropertyCategory(asapicsharpPINVOKE.PropertyCategory_RequiredForTests(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PropertyCategory Internal() {
    PropertyCategory ret = new PropertyCategory(asapicsharpPINVOKE.PropertyCategory_Internal(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PropertyCategory ChildBusId() {
    PropertyCategory ret = new PropertyCategory(asapicsharpPINVOKE.PropertyCategory_ChildBusId(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PropertyCategory SmbiosData() {
    PropertyCategory ret = new PropertyCategory(asapicsharpPINVOKE.PropertyCategory_SmbiosData(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PropertyCategory ArchitectureVersion() {
    PropertyCategory ret = new PropertyCategory(asapicsharpPINVOKE.PropertyCategory_ArchitectureVersion(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PropertyCategory Summary() {
    PropertyCategory ret = new PropertyCategory(asapicsharpPINVOKE.PropertyCategory_Summary(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PropertyCategory Profile() {
    PropertyCategory ret = new PropertyCategory(asapicsharpPINVOKE.PropertyCategory_Profile(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PropertyCategory ID() {
    PropertyCategory ret = new PropertyCategory(asapicsharpPINVOKE.PropertyCategory_ID(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PropertyCategory Tier1() {
    PropertyCategory ret = new PropertyCategory(asapicsharpPINVOKE.PropertyCategory_Tier1(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PropertyCategory Tier2() {
    PropertyCategory ret = new PropertyCategory(asapicsharpPINVOKE.PropertyCategory_Tier2(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PropertyCategory Tier3() {
    PropertyCategory ret = new PropertyCategory(asapicsharpPINVOKE.PropertyCategory_Tier3(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PropertyCategory Group() {
    PropertyCategory ret = new PropertyCategory(asapicsharpPINVOKE.PropertyCategory_Group(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PropertyCategory Volatile() {
    PropertyCategory ret = new PropertyCategory(asapicsharpPINVOKE.PropertyCategory_Volatile(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PropertyCategory Inventory() {
    PropertyCategory ret = new PropertyCategory(asapicsharpPINVOKE.PropertyCategory_Inventory(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PropertyCategory LinkInFromDevice() {
    PropertyCategory ret = new PropertyCategory(asapicsharpPINVOKE.PropertyCategory_LinkInFromDevice(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PropertyCategory SecurityInfo() {
    PropertyCategory ret = new PropertyCategory(asapicsharpPINVOKE.PropertyCategory_SecurityInfo(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds an owned category from an enum member by passing its integer value, so the enum order
  /// must match what the native side expects.
  /// </summary>
  public PropertyCategory(PropertyCategory_ENUM cat) : this(asapicsharpPINVOKE.new_PropertyCategory__SWIG_3((int)cat), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// Members take implicit values from zero in declaration order: ALL_VAL is 0, INVALID_VAL is 1
    /// and SecurityInfo_VAL is 23. Inserting or reordering a member shifts every later value that
    /// the int-based constructor passes to native code.
    /// </summary>
    public enum PropertyCategory_ENUM : int {
    ALL_VAL,
    INVALID_VAL,
    SysInfo_VAL,
    FRU_VAL,
    Key_VAL,
    CompositeKey_VAL,
    ParentKey_VAL,
    RequiredForEnumeration_VAL,
    RequiredForTests_VAL,
    Internal_VAL,
    ChildBusId_VAL,
    SmbiosData_VAL,
    ArchitectureVersion_VAL,
    Summary_VAL,
    Profile_VAL,
    ID_VAL,
    Tier1_VAL,
    Tier2_VAL,
    Tier3_VAL,
    Group_VAL,
    Volatile_VAL,
    Inventory_VAL,
    LinkInFromDevice_VAL,
    SecurityInfo_VAL,
    /// <summary>
    /// PropertyCategory_MAX follows the last category, so it is 24, the count of named values.
    /// PropertyCategory_UNDEFINED shares that same value.
    /// </summary>
    PropertyCategory_MAX,
    PropertyCategory_UNDEFINED = PropertyCategory_MAX
  }

}
}
