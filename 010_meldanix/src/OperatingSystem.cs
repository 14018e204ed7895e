/*
 * Wraps a native description of an operating system made of six parts: platform, architecture,
 * major version, distribution, minor version and revision. Instances come from the constructors or
 * getCurrentOperatingSystem, and all of them own their native object. The instance getters build
 * their part wrappers with false, while the static getCurrentOperatingSystem* methods build theirs
 * with true. Equality, text form and class-name queries are answered natively, and createObject
 * returns a Serializable handle or null. Because namespace members take precedence over using
 * directives, the name OperatingSystem inside namespace meldanix means this class, not
 * System.OperatingSystem.
 */
namespace meldanix {

using System;
using System.Runtime.InteropServices;

public class OperatingSystem : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper stays reachable during each native
  /// call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object. It is cleared before the delete so the delete
  /// cannot run twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal OperatingSystem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument becomes a zero handle; operatorEquals and operatorNotEquals pass it to native
  /// code as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(OperatingSystem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose when the garbage collector finalizes an undisposed wrapper.
  /// </summary>
  ~OperatingSystem() {
    Dispose();
  }

  /// <summary>
  /// Locked so concurrent calls cannot both delete. The handle is zeroed even for non-owning
  /// wrappers, and SuppressFinalize stops the finalizer from repeating the work.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        CSharpcommonPINVOKE.delete_OperatingSystem(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The parts of a default-constructed instance come from the native default constructor.
  /// </summary>
  public OperatingSystem() : this(CSharpcommonPINVOKE.new_OperatingSystem__SWIG_0(), true) {
  }

  /// <summary>
  /// Six-part form with each part passed by pointer. The shorter overloads drop revision,
  /// architecture or both, and each maps to its own native constructor.
  /// </summary>
  public OperatingSystem(OperatingSystemPlatform platform, OperatingSystemArchitecture architecture, OperatingSystemMajorVersion major, OperatingSystemDistribution distribution, OperatingSystemMinorVersion minor, OperatingSystemRevision revision) : this(CSharpcommonPINVOKE.new_OperatingSystem__SWIG_1(OperatingSystemPlatform.getCPtr(platform), OperatingSystemArchitecture.getCPtr(architecture), OperatingSystemMajorVersion.getCPtr(major), OperatingSystemDistribution.getCPtr(distribution), OperatingSystemMinorVersion.getCPtr(minor), OperatingSystemRevision.getCPtr(revision)), true) {
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public OperatingSystem(OperatingSystemPlatform platform, OperatingSystemArchitecture architecture, OperatingSystemMajorVersion major, OperatingSystemDistribution distribution, OperatingSystemMinorVersion minor) : this(CSharpcommonPINVOKE.new_OperatingSystem__SWIG_2(OperatingSystemPlatform.getCPtr(platform), OperatingSystemArchitecture.getCPtr(architecture), OperatingSystemMajorVersion.getCPtr(major), OperatingSystemDistribution.getCPtr(distribution), OperatingSystemMinorVersion.getCPtr(minor)), true) {
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the five-part form, except that minor is a SWIGTYPE_p_Sint32 pointer wrapper rather
  /// than an OperatingSystemMinorVersion.
  /// </summary>
  public OperatingSystem(OperatingSystemPlatform platform, OperatingSystemArchitecture architecture, OperatingSystemMajorVersion major, OperatingSystemDistribution distribution, SWIGTYPE_p_Sint32 minor) : this(CSharpcommonPINVOKE.new_OperatingSystem__SWIG_3(OperatingSystemPlatform.getCPtr(platform), OperatingSystemArchitecture.getCPtr(architecture), OperatingSystemMajorVersion.getCPtr(major), OperatingSystemDistribution.getCPtr(distribution), SWIGTYPE_p_Sint32.getCPtr(minor)), true) {
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public OperatingSystem(OperatingSystemPlatform platform, OperatingSystemMajorVersion major, OperatingSystemDistribution distribution, OperatingSystemMinorVersion minor) : this(CSharpcommonPINVOKE.new_OperatingSystem__SWIG_4(OperatingSystemPlatform.getCPtr(platform), OperatingSystemMajorVersion.getCPtr(major), OperatingSystemDistribution.getCPtr(distribution), OperatingSystemMinorVersion.getCPtr(minor)), true) {
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Four-part form with minor as SWIGTYPE_p_Sint32. A pending native exception is rethrown after
  /// construction.
  /// </summary>
  public OperatingSystem(OperatingSystemPlatform platform, OperatingSystemMajorVersion major, OperatingSystemDistribution distribution, SWIGTYPE_p_Sint32 minor) : this(CSharpcommonPINVOKE.new_OperatingSystem__SWIG_5(OperatingSystemPlatform.getCPtr(platform), OperatingSystemMajorVersion.getCPtr(major), OperatingSystemDistribution.getCPtr(distribution), SWIGTYPE_p_Sint32.getCPtr(minor)), true) {
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owned wrapper for the running system, so callers should dispose it.
  /// </summary>
  public static OperatingSystem getCurrentOperatingSystem() {
    OperatingSystem ret = new OperatingSystem(CSharpcommonPINVOKE.OperatingSystem_getCurrentOperatingSystem(), true);
    return ret;
  }

  /// <summary>
  /// The part getters pass false as the second argument, unlike the static
  /// getCurrentOperatingSystem* methods below, which pass true.
  /// </summary>
  public OperatingSystemPlatform getPlatform() {
    OperatingSystemPlatform ret = new OperatingSystemPlatform(CSharpcommonPINVOKE.OperatingSystem_getPlatform(swigCPtr), false);
    return ret;
  }

  public OperatingSystemArchitecture getArchitecture() {
    OperatingSystemArchitecture ret = new OperatingSystemArchitecture(CSharpcommonPINVOKE.OperatingSystem_getArchitecture(swigCPtr), false);
    return ret;
  }

  public OperatingSystemMajorVersion getMajor() {
    OperatingSystemMajorVersion ret = new OperatingSystemMajorVersion(CSharpcommonPINVOKE.OperatingSystem_getMajor(swigCPtr), false);
    return ret;
  }

  public OperatingSystemDistribution getDistribution() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystem_getDistribution(swigCPtr), false);
    return ret;
  }

  public OperatingSystemMinorVersion getMinor() {
    OperatingSystemMinorVersion ret = new OperatingSystemMinorVersion(CSharpcommonPINVOKE.OperatingSystem_getMinor(swigCPtr), false);
    return ret;
  }

  public OperatingSystemRevision getRevision() {
    OperatingSystemRevision ret = new OperatingSystemRevision(CSharpcommonPINVOKE.OperatingSystem_getRevision(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Text comes from the native side on each call and is converted to a managed string.
  /// </summary>
  public string toString() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.OperatingSystem_toString(swigCPtr), true).ToString();
    return ret;
  }

  /// <summary>
  /// Equality is decided natively. This class does not overload ==, so == between two wrappers
  /// compares references, not systems.
  /// </summary>
  public bool operatorEquals(OperatingSystem rhs) {
    bool ret = CSharpcommonPINVOKE.OperatingSystem_operatorEquals(swigCPtr, OperatingSystem.getCPtr(rhs));
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool operatorNotEquals(OperatingSystem rhs) {
    bool ret = CSharpcommonPINVOKE.OperatingSystem_operatorNotEquals(swigCPtr, OperatingSystem.getCPtr(rhs));
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero native pointer becomes null. Otherwise the wrapper is built with false as its second
  /// argument.
  /// </summary>
  public static SWIGTYPE_p_Serializable createObject() {
    IntPtr cPtr = CSharpcommonPINVOKE.OperatingSystem_createObject();
    SWIGTYPE_p_Serializable ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Serializable(cPtr, false);
    return ret;
  }

  /// <summary>
  /// className is static and needs no instance. vClassName is virtual and asks this instance's
  /// native object through its handle.
  /// </summary>
  public static string className() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.OperatingSystem_className(), true).ToString();
    return ret;
  }

  public virtual string vClassName() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.OperatingSystem_vClassName(swigCPtr), true).ToString();
    return ret;
  }

  /// <summary>
  /// Each static getter builds its part wrapper with true, the flag this file's own class uses for
  /// wrappers that delete their native object.
  /// </summary>
  public static OperatingSystemPlatform getCurrentOperatingSystemPlatform() {
    OperatingSystemPlatform ret = new OperatingSystemPlatform(CSharpcommonPINVOKE.OperatingSystem_getCurrentOperatingSystemPlatform(), true);
    return ret;
  }

  public static OperatingSystemArchitecture getCurrentOperatingSystemArchitecture() {
    OperatingSystemArchitecture ret = new OperatingSystemArchitecture(CSharpcommonPINVOKE.OperatingSystem_getCurrentOperatingSystemArchitecture(), true);
    return ret;
  }

  public static OperatingSystemMajorVersion getCurrentOperatingSystemMajor() {
    OperatingSystemMajorVersion ret = new OperatingSystemMajorVersion(CSharpcommonPINVOKE.OperatingSystem_getCurrentOperatingSystemMajor(), true);
    return ret;
  }

  public static OperatingSystemDistribution getCurrentOperatingSystemDistribution() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystem_getCurrentOperatingSystemDistribution(), true);
    return ret;
  }

  public static OperatingSystemMinorVersion getCurrentOperatingSystemMinor() {
    OperatingSystemMinorVersion ret = new OperatingSystemMinorVersion(CSharpcommonPINVOKE.OperatingSystem_getCurrentOperatingSystemMinor(), true);
    return ret;
  }

  public static OperatingSystemRevision getCurrentOperatingSystemRevision() {
    OperatingSystemRevision ret = new OperatingSystemRevision(CSharpcommonPINVOKE.OperatingSystem_getCurrentOperatingSystemRevision(), true);
    return ret;
  }

}

}
