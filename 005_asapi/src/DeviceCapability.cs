/*
 * Wraps a native device-capability object in a managed class: each instance holds a native pointer
 * and, when it owns that pointer, frees the native object on Dispose or finalization. Static
 * factories, lookups by string or index, and four public constructors get native objects through
 * asapicsharpPINVOKE and wrap them. Instance methods pass this wrapper's pointer, and the other
 * operand's pointer, back to native functions for comparison, combination, tests and text. After
 * every native call the code checks asapicsharpPINVOKE.SWIGPendingException and rethrows any error
 * the native side recorded, before it returns anything. The nested DeviceCapability_ENUM lists the
 * integer codes that one constructor passes to native code.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps two views of one native object. This class holds the original pointer in swigCPtr. The
/// ApiWrapper base receives, together with the ownership flag, whatever DeviceCapabilityUpcast
/// returns for that same pointer. Dispose clears this class's view first and then calls
/// base.Dispose, so any change to teardown has to keep both halves in step.
/// </summary>
public class DeviceCapability : ApiWrapper {
  /// <summary>
  /// The native pointer, wrapped in a HandleRef whose wrapper object is this instance. A HandleRef
  /// keeps its wrapper reachable while a platform-invoke call that receives it is running, so the
  /// finalizer cannot run and delete the native object in the middle of such a call. Dispose sets
  /// it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Internal constructor that every wrapper in this file goes through. cPtr is the native object,
  /// and cMemoryOwn says whether Dispose may delete it. The factories and most methods pass true
  /// for objects they have just obtained; operatorAssign and getImp's result type are the
  /// non-owning cases. The base initializer runs before the body, so the base already holds the
  /// upcast pointer when swigCPtr is assigned.
  /// </summary>
  internal DeviceCapability(IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.DeviceCapabilityUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Unwraps an argument for a native call. A null argument becomes a zero handle instead of
  /// causing a NullReferenceException. So every method below that takes a DeviceCapability sends
  /// null to the native side as a zero pointer, and the native code decides what happens with it.
  /// </summary>
  internal static HandleRef getCPtr(DeviceCapability obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path. It calls Dispose so that an owned native object is still freed when a caller
  /// never disposes the wrapper. Dispose calls GC.SuppressFinalize, so an object already disposed
  /// explicitly does not come back through here.
  /// </summary>
  ~DeviceCapability() {
    Dispose();
  }

  /// <summary>
  /// Safe to call more than once. The first call on an owned, non-zero pointer deletes the native
  /// object. Later calls find swigCMemOwn false and a zero handle, so they only repeat the reset
  /// and the base call. Example: a wrapper from TCPIP() owns its object; the first Dispose deletes
  /// it, and a second Dispose deletes nothing.
  /// </summary>
  public override void Dispose() {
    // Locking on the instance serializes concurrent Dispose calls. The ownership test, the flag
    // change and the delete therefore cannot interleave between two threads and free the pointer
    // twice.
    lock(this) {
      // Both conditions must hold. A zero handle means the wrapper is already disposed. A false
      // flag means this wrapper does not own the memory, as with the result of operatorAssign or
      // any wrapper built with cMemoryOwn false.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // The flag is cleared before the delete call. If the call throws, no later Dispose tries a
        // second delete of the same pointer.
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_DeviceCapability(swigCPtr);
      }
      // Reset even for wrappers that never owned their pointer. Any instance method called after
      // Dispose then passes a zero pointer to native code instead of an address whose object may
      // already be gone.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Covers both paths. After an explicit Dispose the finalizer will not run. When Dispose is
      // reached from the finalizer, this call changes nothing further.
      GC.SuppressFinalize(this);
      // The base is released last, still inside the lock, after this class has dropped its own
      // pointer.
      base.Dispose();
    }
  }

  /// <summary>
  /// Looks up a constant by name in native code. caseMatters is passed through unchanged, and the
  /// native side decides what it does. The result is an owning wrapper, so the caller should
  /// Dispose it or leave it to the finalizer.
  /// </summary>
  public static DeviceCapability getConstantByString(string value, bool caseMatters) {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_getConstantByString__SWIG_0(value, caseMatters), true);
    // A native entry point reports an error by recording a pending exception rather than throwing
    // across the boundary. Checking right after the call makes the failure appear here, at the
    // call that caused it, and not at some later call. Every native call in this file is followed
    // by the same check. When it throws, ret has already been built.
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This one-argument overload calls its own native entry point, the __SWIG_1 variant. It does not
  /// forward to the two-argument overload with a chosen caseMatters value, so its case handling is
  /// whatever that native overload does.
  /// </summary>
  public static DeviceCapability getConstantByString(string value) {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_getConstantByString__SWIG_1(value), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the count reported by native code as a uint. Nothing in this class caches it, so each
  /// call reaches native code again; a loop that tests i &lt; constantCount() pays one native call
  /// per step.
  /// </summary>
  public static uint constantCount() {
    uint ret = asapicsharpPINVOKE.DeviceCapability_constantCount();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the index exactly as given. Managed code does no bounds check, so any range rule
  /// lives on the native side, and an error raised there surfaces through the pending-exception
  /// check. Each call returns a new owning wrapper, even for an index used before.
  /// </summary>
  public static DeviceCapability getConstantByIndex(uint index) {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_getConstantByIndex(index), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like every static factory below, NIL() builds a new owning wrapper on each call. Calling NIL()
  /// twice gives two distinct managed objects, so == between them compares references and is false;
  /// use operatorEquals to compare their native values. The enum member with the same name,
  /// NIL_VAL, is 0.
  /// </summary>
  public static DeviceCapability NIL() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_NIL(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum member ALL_VAL is 1. Managed code gives this value no special handling. Any meaning
  /// it has in operatorOr, isCapable or intersect comes entirely from the native functions those
  /// methods call.
  /// </summary>
  public static DeviceCapability ALL() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_ALL(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum member INVALID_VAL is 2. It is separate from DeviceCapability_UNDEFINED, which is set
  /// explicitly to 259. No managed code here checks for either value or produces it.
  /// </summary>
  public static DeviceCapability INVALID() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_INVALID(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// From here to VendorSpecific4 every factory has the same shape. It calls the native function
  /// with the matching name, wraps the returned pointer as owning, checks for a pending native
  /// exception, and returns. TCPIP_VAL, the enum member with this name, is 3.
  /// </summary>
  public static DeviceCapability TCPIP() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_TCPIP(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SMART_VAL is 4. Passing that enum member to the DeviceCapability_ENUM constructor instead
  /// sends the int 4 to new_DeviceCapability__SWIG_0, which is a different native call from this
  /// factory.
  /// </summary>
  public static DeviceCapability SMART() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_SMART(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Inside this class the simple name System binds to this static method before the System
  /// namespace. A fully qualified reference such as System.GC written inside the class would not
  /// compile. The unqualified names IntPtr and GC still resolve through the using directive, and
  /// global::System reaches the namespace. System_VAL is 5.
  /// </summary>
  public static DeviceCapability System() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_System(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// PCI_VAL is 6. Several later factories carry PCI or Pci in their names: the bridge factories,
  /// PCIX, PCIExpress and PciBus. Each one calls its own native function, and nothing in this class
  /// links them, so any grouping among them is decided in native code.
  /// </summary>
  public static DeviceCapability PCI() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_PCI(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability IDE() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_IDE(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// USB_VAL is 8. The enum gives no explicit numbers before DeviceCapability_UNDEFINED, so the
  /// members that follow take consecutive values: USBConfiguration 9, USBInterface 10, USBEndPoint
  /// 11, USBMassStorage 12, USB_UFI 13.
  /// </summary>
  public static DeviceCapability USB() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_USB(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability USBConfiguration() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_USBConfiguration(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability USBInterface() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_USBInterface(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability USBEndPoint() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_USBEndPoint(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability USBMassStorage() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_USBMassStorage(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Keeps its underscore in the native entry point DeviceCapability_USB_UFI and in the enum member
  /// USB_UFI_VAL, which is 13.
  /// </summary>
  public static DeviceCapability USB_UFI() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_USB_UFI(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability SCSI() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_SCSI(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// IEEE1394_VAL is 15. IEEE1394Bus() and IEEE1394Controller() later in the class are separate
  /// factories whose enum members are 59 and 102. Each of the three calls a different native
  /// function.
  /// </summary>
  public static DeviceCapability IEEE1394() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_IEEE1394(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability Channel() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_Channel(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability USBComposite() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_USBComposite(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// USB2_VAL is 18. It is unrelated by number to USB_VAL (8) and USBPorts_VAL (237); the enum
  /// orders names as listed, not by family.
  /// </summary>
  public static DeviceCapability USB2() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_USB2(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// UHCI_VAL is 19. The next two factories, OHCI and EHCI, map to 20 and 21, the values the enum
  /// constructor would send for them.
  /// </summary>
  public static DeviceCapability UHCI() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_UHCI(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability OHCI() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_OHCI(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability EHCI() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_EHCI(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// AGP_VAL is 22, and the four speed-suffixed factories after it map to 23 through 26. AgpBus,
  /// much further down, is 60.
  /// </summary>
  public static DeviceCapability AGP() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_AGP(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability AGP1X() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_AGP1X(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability AGP2X() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_AGP2X(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability AGP4X() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_AGP4X(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability AGP8X() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_AGP8X(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Port_VAL is 27. It is a separate value from SerialPort (34), ParallelPort (35), InfraredPort
  /// (36), BluetoothPort (32) and USBPorts (237).
  /// </summary>
  public static DeviceCapability Port() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_Port(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability QUART() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_QUART(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability NVRAM() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_NVRAM(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Spelled with a capital T, unlike BluetoothPort() and BluetoothDevice() just below. These are
  /// three distinct methods with distinct native entry points and enum values 30, 32 and 33, and a
  /// call has to match the exact spelling.
  /// </summary>
  public static DeviceCapability BlueTooth() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_BlueTooth(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability BiometricDevice() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_BiometricDevice(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability BluetoothPort() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_BluetoothPort(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability BluetoothDevice() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_BluetoothDevice(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SerialPort_VAL is 34. A wrapper obtained here has to be disposed on its own account; disposing
  /// a wrapper from Port() has no effect on it.
  /// </summary>
  public static DeviceCapability SerialPort() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_SerialPort(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability ParallelPort() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_ParallelPort(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability InfraredPort() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_InfraredPort(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Other_VAL is 37. Managed code treats it like any other member; it is not a fallback for
  /// unknown strings passed to getConstantByString or the string constructor.
  /// </summary>
  public static DeviceCapability Other() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_Other(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// PCIBridge_VAL is 38. The bridge factories that follow take 39 through 44 in the order they
  /// appear.
  /// </summary>
  public static DeviceCapability PCIBridge() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_PCIBridge(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability PCIHostBridge() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_PCIHostBridge(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability PCIISABridge() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_PCIISABridge(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability PCIPCIBridge() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_PCIPCIBridge(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability PCICardBusBridge() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_PCICardBusBridge(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability PCIPCMCIABridge() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_PCIPCMCIABridge(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability PCIEISABridge() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_PCIEISABridge(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// PCIX_VAL is 45 and PCIExpress_VAL, next, is 46. Both follow the common template without extra
  /// checks.
  /// </summary>
  public static DeviceCapability PCIX() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_PCIX(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability PCIExpress() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_PCIExpress(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SystemBus_VAL is 47. The bus factories that follow run consecutively: MemoryBus 48, IsaBus 49,
  /// PciBus 50, UsbBus 51, IdeBus 52, ScsiBus 53, I2CBus 54, PS2Bus 55, SMBus 56, ComBus 57, LptBus
  /// 58, IEEE1394Bus 59, AgpBus 60, PcmciaBus 61.
  /// </summary>
  public static DeviceCapability SystemBus() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_SystemBus(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability MemoryBus() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_MemoryBus(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability IsaBus() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_IsaBus(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability PciBus() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_PciBus(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability UsbBus() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_UsbBus(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability IdeBus() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_IdeBus(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability ScsiBus() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_ScsiBus(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability I2CBus() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_I2CBus(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability PS2Bus() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_PS2Bus(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SMBus_VAL is 56. SMBusController() further down is a different factory whose enum member is
  /// 104.
  /// </summary>
  public static DeviceCapability SMBus() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_SMBus(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability ComBus() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_ComBus(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability LptBus() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_LptBus(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability IEEE1394Bus() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_IEEE1394Bus(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability AgpBus() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_AgpBus(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability PcmciaBus() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_PcmciaBus(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// AVI_VAL is 62. It follows PcmciaBus (61) in the enum and is not part of the bus run.
  /// </summary>
  public static DeviceCapability AVI() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_AVI(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// CPU_VAL is 63. CPUCore, CPUThread and CPUCache follow at 64, 65 and 66, each with its own
  /// native call.
  /// </summary>
  public static DeviceCapability CPU() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_CPU(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability CPUCore() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_CPUCore(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability CPUThread() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_CPUThread(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability CPUCache() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_CPUCache(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Memory_VAL is 67. MemoryBus (48), MemoryController (105) and MemoryChip (150) are separate
  /// factories and separate values.
  /// </summary>
  public static DeviceCapability Memory() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_Memory(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SystemBoard_VAL is 68. SystemboardAdvancedTest, spelled with a lower-case b, is 214 and is a
  /// different method.
  /// </summary>
  public static DeviceCapability SystemBoard() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_SystemBoard(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability CMOS() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_CMOS(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability SMBIOS() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_SMBIOS(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability SAS() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_SAS(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability ATA() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_ATA(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability SATA() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_SATA(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// RAID_VAL is 74. RAIDSet (100) and the four VendorRAID factories (96 through 99) are separate
  /// values with separate native calls.
  /// </summary>
  public static DeviceCapability RAID() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_RAID(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability RemovableStorage() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_RemovableStorage(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// HardDrive_VAL is 76, followed by SystemDrive 77 and DrivePartition 78. Disposing a wrapper for
  /// one of these has no effect on wrappers for the others.
  /// </summary>
  public static DeviceCapability HardDrive() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_HardDrive(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability SystemDrive() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_SystemDrive(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability DrivePartition() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_DrivePartition(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability FloppyDrive() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_FloppyDrive(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability TapeDrive() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_TapeDrive(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// MT_TapeDrive_VAL is 81, directly after TapeDrive_VAL at 80. Like USB_UFI, its underscore is
  /// kept in the native function name.
  /// </summary>
  public static DeviceCapability MT_TapeDrive() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_MT_TapeDrive(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability LSDRIVE() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_LSDRIVE(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability ZipDrive() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_ZipDrive(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// MMX_VAL is 84. The following instruction-set-named factories take 85 through 93 in the order
  /// they appear.
  /// </summary>
  public static DeviceCapability MMX() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_MMX(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability SSE() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_SSE(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability SSE2() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_SSE2(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability SSE3() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_SSE3(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability SSSE3() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_SSSE3(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability PSE36() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_PSE36(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability AMD3DNOW() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_AMD3DNOW(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability AMD3DNOWEXT() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_AMD3DNOWEXT(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability AMDSSEMMX() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_AMDSSEMMX(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability AMDTEST() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_AMDTEST(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// HT_VAL is 94. Apart from its native entry point, HT() follows the common template.
  /// </summary>
  public static DeviceCapability HT() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_HT(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability MultiCore() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_MultiCore(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// VendorRAIDController_VAL is 96, and the Unit, Port and Drive variants after it are 97, 98 and
  /// 99.
  /// </summary>
  public static DeviceCapability VendorRAIDController() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_VendorRAIDController(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability VendorRAIDUnit() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_VendorRAIDUnit(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability VendorRAIDPort() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_VendorRAIDPort(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability VendorRAIDDrive() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_VendorRAIDDrive(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability RAIDSet() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_RAIDSet(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// USBController_VAL is 101. The controller factories that follow run consecutively up to
  /// CommunicationsController at 108.
  /// </summary>
  public static DeviceCapability USBController() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_USBController(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability IEEE1394Controller() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_IEEE1394Controller(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability PcmciaController() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_PcmciaController(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability SMBusController() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_SMBusController(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability MemoryController() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_MemoryController(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability EncryptionController() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_EncryptionController(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability MassStorageController() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_MassStorageController(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability CommunicationsController() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_CommunicationsController(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Printer_VAL is 109, DefaultPrinter 110, OfflinePrinter 111. Each factory returns its own
  /// owning wrapper, so comparing them needs operatorEquals or isCapable, not reference equality.
  /// </summary>
  public static DeviceCapability Printer() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_Printer(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability DefaultPrinter() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_DefaultPrinter(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability OfflinePrinter() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_OfflinePrinter(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability Scanner() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_Scanner(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability Digitizer() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_Digitizer(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability Camera() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_Camera(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Modem_VAL is 115. FaxModem (116) and CableModem (119) are separate factories; any relation
  /// between them is decided in native code.
  /// </summary>
  public static DeviceCapability Modem() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_Modem(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability FaxModem() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_FaxModem(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability ISDNAdapter() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_ISDNAdapter(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability DSLAdapter() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_DSLAdapter(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability CableModem() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_CableModem(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// NetworkCard_VAL is 120, followed by Wireless 121, Ethernet 122, ATM 123 and TokenRing 124. The
  /// network test factories much further down are 206 through 213.
  /// </summary>
  public static DeviceCapability NetworkCard() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_NetworkCard(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability Wireless() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_Wireless(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability Ethernet() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_Ethernet(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability ATM() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_ATM(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability TokenRing() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_TokenRing(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// HID_VAL is 125, and the keyboard and mouse factories follow from 126.
  /// </summary>
  public static DeviceCapability HID() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_HID(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability Keyboard() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_Keyboard(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability WiKeyboard() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_WiKeyboard(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability WiMouse() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_WiMouse(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mouse_VAL is 129. WiMouse (128), MouseTest (215) and WiMouseTest (222) are separate factories
  /// and separate values.
  /// </summary>
  public static DeviceCapability Mouse() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_Mouse(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability SynapticsMouse() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_SynapticsMouse(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability SynapticsTouchPad() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_SynapticsTouchPad(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability SynapticsTrackpoint() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_SynapticsTrackpoint(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability Joystick() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_Joystick(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability MIDI() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_MIDI(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SoundCard_VAL is 135. HDAudioController, Speaker and Microphone follow at 136 to 138.
  /// </summary>
  public static DeviceCapability SoundCard() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_SoundCard(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability HDAudioController() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_HDAudioController(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability Speaker() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_Speaker(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability Microphone() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_Microphone(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Monitor_VAL is 139 and VideoCard_VAL is 140. The video test factories further down are 219 and
  /// 220.
  /// </summary>
  public static DeviceCapability Monitor() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_Monitor(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability VideoCard() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_VideoCard(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability DockingStation() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_DockingStation(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability PCCard() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_PCCard(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability PCMCIASlot() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_PCMCIASlot(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability GPS() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_GPS(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability RTC() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_RTC(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// HUB_VAL is 146 and InternalHub_VAL is 147.
  /// </summary>
  public static DeviceCapability HUB() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_HUB(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability InternalHub() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_InternalHub(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability MultiHeadCardReader() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_MultiHeadCardReader(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability CardReader() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_CardReader(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability MemoryChip() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_MemoryChip(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Software_VAL is 151. The singular and plural pairs after it, such as RunningProcesses (154)
  /// and RunningProcess (155), are separate factories with separate native calls.
  /// </summary>
  public static DeviceCapability Software() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_Software(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability OperatingSystem() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_OperatingSystem(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability Service() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_Service(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability RunningProcesses() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_RunningProcesses(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability RunningProcess() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_RunningProcess(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability RunningApplications() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_RunningApplications(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability RunningApplication() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_RunningApplication(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability WindowsUpdate() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_WindowsUpdate(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability WindowsPassword() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_WindowsPassword(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// BIOS_VAL is 160 and Firmware_VAL is 161.
  /// </summary>
  public static DeviceCapability BIOS() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_BIOS(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability Firmware() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_Firmware(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability UnitTester() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_UnitTester(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability Slot() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_Slot(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability OnBoardDevice() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_OnBoardDevice(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability GenericWindows() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_GenericWindows(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fan_VAL is 166. The sensor factories that follow take 167 to 170, then Chassis 171 and
  /// PowerSupply 172.
  /// </summary>
  public static DeviceCapability Fan() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_Fan(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability LidSensor() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_LidSensor(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability ThermalZone() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_ThermalZone(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability TempSensor() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_TempSensor(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability VoltSensor() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_VoltSensor(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability Chassis() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_Chassis(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability PowerSupply() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_PowerSupply(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Battery_VAL is 173, the last value before the optical-drive run that starts at Optical, 174.
  /// </summary>
  public static DeviceCapability Battery() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_Battery(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Optical_VAL is 174. The disc factories that follow, CDROM at 175 through HDDVDRAM at 195, each
  /// call their own native function.
  /// </summary>
  public static DeviceCapability Optical() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_Optical(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability CDROM() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_CDROM(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability CDDA() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_CDDA(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability CDR() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_CDR(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability CDRW() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_CDRW(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability CDRWHIGHSPEED() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_CDRWHIGHSPEED(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// DVD_VAL is 180. The PLUS and MINUS variants do not alternate regularly in the enum: DVDPLUSRDL
  /// is 185, DVDMINUSRDL 186, DVDPLUSRW 187.
  /// </summary>
  public static DeviceCapability DVD() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_DVD(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability DVDMINUSR() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_DVDMINUSR(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability DVDMINUSRW() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_DVDMINUSRW(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability DVDRAM() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_DVDRAM(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability DVDPLUSR() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_DVDPLUSR(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability DVDPLUSRDL() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_DVDPLUSRDL(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability DVDMINUSRDL() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_DVDMINUSRDL(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability DVDPLUSRW() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_DVDPLUSRW(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability DVDPLUSRWDL() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_DVDPLUSRWDL(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability DVDMINUSRWDL() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_DVDMINUSRWDL(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// BDROM_VAL is 190, with BDR 191 and BDRE 192.
  /// </summary>
  public static DeviceCapability BDROM() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_BDROM(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability BDR() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_BDR(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability BDRE() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_BDRE(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability HDDVDROM() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_HDDVDROM(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability HDDVDR() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_HDDVDR(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability HDDVDRAM() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_HDDVDRAM(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability ServeRaid() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_ServeRaid(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability RemoteSupervisorAdapter() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_RemoteSupervisorAdapter(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// VideoCapture_VAL is 198 and VideoCaptureBaseFilter_VAL is 199.
  /// </summary>
  public static DeviceCapability VideoCapture() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_VideoCapture(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability VideoCaptureBaseFilter() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_VideoCaptureBaseFilter(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// TVTuner_VAL is 200. The analog and digital tuner factories that follow take 201 to 203.
  /// </summary>
  public static DeviceCapability TVTuner() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_TVTuner(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability AnalogTVTuner() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_AnalogTVTuner(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability AnalogFMRadioTuner() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_AnalogFMRadioTuner(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability DigitalTVTuner() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_DigitalTVTuner(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability TouchScreen() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_TouchScreen(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability AmbientLight() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_AmbientLight(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// WirelessNetworkCardTest_VAL is 206. The network test factories continue through 213.
  /// </summary>
  public static DeviceCapability WirelessNetworkCardTest() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_WirelessNetworkCardTest(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability WirelessNetworkCardAdvancedTest() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_WirelessNetworkCardAdvancedTest(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability NetworkCardCableTest() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_NetworkCardCableTest(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability NetworkCardTest() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_NetworkCardTest(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability NetworkCardAdvancedTest() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_NetworkCardAdvancedTest(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability NetworkCardExternalLoopbackTest() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_NetworkCardExternalLoopbackTest(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability ArcadyanNetworkTest() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_ArcadyanNetworkTest(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability RealTekNetworkTest() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_RealTekNetworkTest(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability SystemboardAdvancedTest() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_SystemboardAdvancedTest(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// MouseTest_VAL is 215 and KeyboardTest_VAL, next, is 216.
  /// </summary>
  public static DeviceCapability MouseTest() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_MouseTest(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability KeyboardTest() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_KeyboardTest(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability ADSLTest() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_ADSLTest(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability ATITest() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_ATITest(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability VideoMemoryTest() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_VideoMemoryTest(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability FixedPipelineTest() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_FixedPipelineTest(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability DirectX10Compatible() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_DirectX10Compatible(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability WiMouseTest() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_WiMouseTest(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability IEEE1394ConfigRomTest() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_IEEE1394ConfigRomTest(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hardware_VAL is 224, much later in the enum than Software_VAL at 151.
  /// </summary>
  public static DeviceCapability Hardware() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_Hardware(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SCSISPC_VAL is 225. The seven SCSI-prefixed factories here take 225 through 231, while plain
  /// SCSI is 14.
  /// </summary>
  public static DeviceCapability SCSISPC() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_SCSISPC(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability SCSISBC() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_SCSISBC(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability SCSISSC() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_SCSISSC(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability SCSIMMC() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_SCSIMMC(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability SCSIRBC() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_SCSIRBC(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability SCSISCC() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_SCSISCC(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability SCSISES() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_SCSISES(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// OEMInfo_VAL is 232, followed by Security 233 and EEPROM 234.
  /// </summary>
  public static DeviceCapability OEMInfo() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_OEMInfo(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability Security() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_Security(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability EEPROM() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_EEPROM(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability StandbyHibernate() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_StandbyHibernate(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability ReadyBoost() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_ReadyBoost(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability USBPorts() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_USBPorts(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability PhysicsCard() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_PhysicsCard(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Firewall_VAL is 239. The next factories continue consecutively, with SystemUpdate at 245 and
  /// WebBrowser at 247.
  /// </summary>
  public static DeviceCapability Firewall() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_Firewall(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability VirusScanner() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_VirusScanner(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability ScreenSaver() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_ScreenSaver(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability RescueAndRecovery() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_RescueAndRecovery(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability ClientSecuritySolution() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_ClientSecuritySolution(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability PasswordManager() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_PasswordManager(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability SystemUpdate() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_SystemUpdate(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability SpywareScanner() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_SpywareScanner(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability WebBrowser() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_WebBrowser(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// UserAccounts_VAL is 248 and UserAccount_VAL is 249. The plural and singular names are separate
  /// values.
  /// </summary>
  public static DeviceCapability UserAccounts() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_UserAccounts(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability UserAccount() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_UserAccount(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability NetworkShares() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_NetworkShares(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability NetworkShare() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_NetworkShare(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SystemRestorePoints_VAL is 252 and SystemRestorePoint_VAL is 253.
  /// </summary>
  public static DeviceCapability SystemRestorePoints() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_SystemRestorePoints(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability SystemRestorePoint() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_SystemRestorePoint(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// VendorSpecific0_VAL is 254. The five VendorSpecific factories take 254 through 258.
  /// </summary>
  public static DeviceCapability VendorSpecific0() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_VendorSpecific0(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability VendorSpecific1() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_VendorSpecific1(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability VendorSpecific2() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_VendorSpecific2(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceCapability VendorSpecific3() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_VendorSpecific3(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Last static factory. VendorSpecific4_VAL is 258, and the enum's next member,
  /// DeviceCapability_MAX at 259, has no factory.
  /// </summary>
  public static DeviceCapability VendorSpecific4() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_VendorSpecific4(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the enum's integer value, not its name, to native code. USB_VAL sends 8 and
  /// VendorSpecific4_VAL sends 258. C# does not range-check enum casts, so
  /// (DeviceCapability_ENUM)500 also compiles and is sent as 500. The new wrapper owns the native
  /// object.
  /// </summary>
  public DeviceCapability(DeviceCapability_ENUM cap) : this(asapicsharpPINVOKE.new_DeviceCapability__SWIG_0((int)cap), true) {
    // This check runs after this(...) has finished. If a native error is thrown, the owning
    // wrapper already exists and is left for the finalizer to release.
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor. It passes cap's native pointer to a native constructor and owns whatever
  /// comes back. Managed code keeps this wrapper's pointer separate from cap's, so disposing cap
  /// later does not reset this wrapper. A null cap reaches native code as a zero pointer through
  /// getCPtr.
  /// </summary>
  public DeviceCapability(DeviceCapability cap) : this(asapicsharpPINVOKE.new_DeviceCapability__SWIG_1(DeviceCapability.getCPtr(cap)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds from a CapabilityImp wrapper, whose own getCPtr supplies the pointer. The new
  /// DeviceCapability owns the result, and this constructor does not change the ownership setting
  /// of imp.
  /// </summary>
  public DeviceCapability(SWIGTYPE_p_meldanix__CapabilityImp imp) : this(asapicsharpPINVOKE.new_DeviceCapability__SWIG_2(SWIGTYPE_p_meldanix__CapabilityImp.getCPtr(imp)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No managed parsing takes place; the string goes to new_DeviceCapability__SWIG_3 and is
  /// interpreted in native code. getConstantByString takes similar input through a static factory,
  /// and whether the two accept the same strings is decided natively.
  /// </summary>
  public DeviceCapability(string capabilityString) : this(asapicsharpPINVOKE.new_DeviceCapability__SWIG_3(capabilityString), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This object's pointer is the left operand and rhs the right. The result is wrapped with
  /// ownership false, so disposing the returned wrapper never calls delete_DeviceCapability. The
  /// native object it refers to has to stay alive for as long as the returned wrapper is used.
  /// </summary>
  public DeviceCapability operatorAssign(DeviceCapability rhs) {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_operatorAssign(swigCPtr, DeviceCapability.getCPtr(rhs)), false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This class declares no C# == operator, so comparing by native value goes through this method.
  /// A null rhs is sent as a zero pointer.
  /// </summary>
  public bool operatorEquals(DeviceCapability rhs) {
    bool ret = asapicsharpPINVOKE.DeviceCapability_operatorEquals(swigCPtr, DeviceCapability.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes its own native call instead of returning !operatorEquals(rhs), so the two answers come
  /// from two separate native functions.
  /// </summary>
  public bool operatorNotEquals(DeviceCapability rhs) {
    bool ret = asapicsharpPINVOKE.DeviceCapability_operatorNotEquals(swigCPtr, DeviceCapability.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper and does nothing in managed code to this or rhs. In a chain such
  /// as a.operatorOr(b).operatorOr(c), the wrapper for the intermediate a|b is freed only by
  /// Dispose or the finalizer, so in a loop dispose intermediates explicitly.
  /// </summary>
  public DeviceCapability operatorOr(DeviceCapability rhs) {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_operatorOr(swigCPtr, DeviceCapability.getCPtr(rhs)), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes this wrapper's pointer first and type's second; managed code adds no logic, so that
  /// argument order is exactly what native code sees.
  /// </summary>
  public bool isCapable(DeviceCapability type) {
    bool ret = asapicsharpPINVOKE.DeviceCapability_isCapable(swigCPtr, DeviceCapability.getCPtr(type));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same calling pattern as isCapable, with a separate native entry point. The bool comes straight
  /// from native code.
  /// </summary>
  public bool intersect(DeviceCapability rhs) {
    bool ret = asapicsharpPINVOKE.DeviceCapability_intersect(swigCPtr, DeviceCapability.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result is handed to the string helper with ownership set to true, and the helper's
  /// ToString gives the managed string. That conversion runs before the pending-exception check, so
  /// a recorded native error is thrown only after the conversion.
  /// </summary>
  public string iconName() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.DeviceCapability_iconName(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A plain int from native code. No range or ordering is enforced here.
  /// </summary>
  public int priorityLevel() {
    int ret = asapicsharpPINVOKE.DeviceCapability_priorityLevel(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts its native result through the same string-helper path as iconName.
  /// </summary>
  public string localizedDescription() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.DeviceCapability_localizedDescription(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower-case toString. String interpolation and Console.WriteLine call ToString, which this
  /// class does not declare, so they do not reach this method; call toString() explicitly to get
  /// the native text.
  /// </summary>
  public string toString() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.DeviceCapability_toString(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-instance count returned as a uint by native code, recomputed by a native call each time.
  /// </summary>
  public uint primitiveCapabilityCount() {
    uint ret = asapicsharpPINVOKE.DeviceCapability_primitiveCapabilityCount(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// iteratorIndex is forwarded without a managed bounds check. Each call returns a new owning
  /// wrapper, so a loop over the indices creates one disposable object per step.
  /// </summary>
  public DeviceCapability getPrimitiveCapability(uint iteratorIndex) {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_getPrimitiveCapability(swigCPtr, iteratorIndex), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a single new owning wrapper from native code, built from this instance's pointer.
  /// </summary>
  public DeviceCapability getHighestPriorityCapabilities() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_getHighestPriorityCapabilities(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static counterpart of primitiveCapabilityCount; it takes no instance, so no pointer is passed.
  /// </summary>
  public static uint allPrimitiveCapabilitiesCount() {
    uint ret = asapicsharpPINVOKE.DeviceCapability_allPrimitiveCapabilitiesCount();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static counterpart of getPrimitiveCapability. The index goes through unchecked, and each
  /// result is a new owning wrapper.
  /// </summary>
  public static DeviceCapability getFromAllPrimitiveCapabilities(uint iteratorIndex) {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.DeviceCapability_getFromAllPrimitiveCapabilities(iteratorIndex), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so the pending-exception check is the only sign of failure. The path string
  /// is passed through as given, with no managed validation.
  /// </summary>
  public static void setIconResourceBasePath(string path) {
    asapicsharpPINVOKE.DeviceCapability_setIconResourceBasePath(path);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when native code gives a zero pointer. Otherwise the CapabilityImp wrapper is
  /// built with ownership false, so disposing it frees nothing.
  /// </summary>
  public SWIGTYPE_p_meldanix__CapabilityImp getImp() {
    IntPtr cPtr = asapicsharpPINVOKE.DeviceCapability_getImp(swigCPtr);
    SWIGTYPE_p_meldanix__CapabilityImp ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_meldanix__CapabilityImp(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Integer codes for the DeviceCapability(DeviceCapability_ENUM) constructor. Members take
  /// implicit consecutive values from NIL_VAL = 0 up to DeviceCapability_MAX = 259.
  /// DeviceCapability_UNDEFINED is then set explicitly to 259 as well, so MAX and UNDEFINED compare
  /// equal and Enum.GetName on 259 may return either name.
  /// </summary>
  public enum DeviceCapability_ENUM
  {
    /// <summary>
    /// 0, which is also default(DeviceCapability_ENUM). An enum field or variable that was never
    /// assigned sends 0 when passed to the constructor.
    /// </summary>
    NIL_VAL,
    ALL_VAL,
    /// <summary>
    /// 2. Not related to DeviceCapability_UNDEFINED, which is 259.
    /// </summary>
    INVALID_VAL,
    TCPIP_VAL,
    SMART_VAL,
    /// <summary>
    /// 5. Its factory, System(), is the method that hides the System namespace inside the class.
    /// </summary>
    System_VAL,
    PCI_VAL,
    IDE_VAL,
    USB_VAL,
    USBConfiguration_VAL,
    USBInterface_VAL,
    USBEndPoint_VAL,
    USBMassStorage_VAL,
    USB_UFI_VAL,
    SCSI_VAL,
    IEEE1394_VAL,
    Channel_VAL,
    USBComposite_VAL,
    USB2_VAL,
    UHCI_VAL,
    OHCI_VAL,
    EHCI_VAL,
    AGP_VAL,
    AGP1X_VAL,
    AGP2X_VAL,
    AGP4X_VAL,
    AGP8X_VAL,
    Port_VAL,
    QUART_VAL,
    NVRAM_VAL,
    BlueTooth_VAL,
    BiometricDevice_VAL,
    BluetoothPort_VAL,
    BluetoothDevice_VAL,
    SerialPort_VAL,
    ParallelPort_VAL,
    InfraredPort_VAL,
    Other_VAL,
    PCIBridge_VAL,
    PCIHostBridge_VAL,
    PCIISABridge_VAL,
    PCIPCIBridge_VAL,
    PCICardBusBridge_VAL,
    PCIPCMCIABridge_VAL,
    PCIEISABridge_VAL,
    PCIX_VAL,
    PCIExpress_VAL,
    SystemBus_VAL,
    MemoryBus_VAL,
    IsaBus_VAL,
    PciBus_VAL,
    UsbBus_VAL,
    IdeBus_VAL,
    ScsiBus_VAL,
    I2CBus_VAL,
    PS2Bus_VAL,
    SMBus_VAL,
    ComBus_VAL,
    LptBus_VAL,
    IEEE1394Bus_VAL,
    AgpBus_VAL,
    PcmciaBus_VAL,
    /// <summary>
    /// 62. Inserting a member anywhere above this line would shift this value and every later one,
    /// changing the ints the enum constructor sends to native code.
    /// </summary>
    AVI_VAL,
    CPU_VAL,
    CPUCore_VAL,
    CPUThread_VAL,
    CPUCache_VAL,
    Memory_VAL,
    SystemBoard_VAL,
    CMOS_VAL,
    SMBIOS_VAL,
    SAS_VAL,
    ATA_VAL,
    SATA_VAL,
    RAID_VAL,
    RemovableStorage_VAL,
    HardDrive_VAL,
    SystemDrive_VAL,
    DrivePartition_VAL,
    FloppyDrive_VAL,
    TapeDrive_VAL,
    MT_TapeDrive_VAL,
    LSDRIVE_VAL,
    ZipDrive_VAL,
    MMX_VAL,
    SSE_VAL,
    SSE2_VAL,
    SSE3_VAL,
    SSSE3_VAL,
    PSE36_VAL,
    AMD3DNOW_VAL,
    AMD3DNOWEXT_VAL,
    AMDSSEMMX_VAL,
    AMDTEST_VAL,
    HT_VAL,
    MultiCore_VAL,
    VendorRAIDController_VAL,
    VendorRAIDUnit_VAL,
    VendorRAIDPort_VAL,
    VendorRAIDDrive_VAL,
    RAIDSet_VAL,
    USBController_VAL,
    IEEE1394Controller_VAL,
    PcmciaController_VAL,
    SMBusController_VAL,
    MemoryController_VAL,
    EncryptionController_VAL,
    MassStorageController_VAL,
    CommunicationsController_VAL,
    Printer_VAL,
    DefaultPrinter_VAL,
    OfflinePrinter_VAL,
    Scanner_VAL,
    Digitizer_VAL,
    Camera_VAL,
    Modem_VAL,
    FaxModem_VAL,
    ISDNAdapter_VAL,
    DSLAdapter_VAL,
    CableModem_VAL,
    NetworkCard_VAL,
    Wireless_VAL,
    Ethernet_VAL,
    ATM_VAL,
    TokenRing_VAL,
    HID_VAL,
    Keyboard_VAL,
    WiKeyboard_VAL,
    WiMouse_VAL,
    Mouse_VAL,
    SynapticsMouse_VAL,
    SynapticsTouchPad_VAL,
    SynapticsTrackpoint_VAL,
    Joystick_VAL,
    MIDI_VAL,
    SoundCard_VAL,
    HDAudioController_VAL,
    Speaker_VAL,
    Microphone_VAL,
    Monitor_VAL,
    VideoCard_VAL,
    DockingStation_VAL,
    PCCard_VAL,
    PCMCIASlot_VAL,
    GPS_VAL,
    RTC_VAL,
    HUB_VAL,
    InternalHub_VAL,
    MultiHeadCardReader_VAL,
    CardReader_VAL,
    MemoryChip_VAL,
    /// <summary>
    /// 151, while Hardware_VAL, much further down, is 224.
    /// </summary>
    Software_VAL,
    OperatingSystem_VAL,
    Service_VAL,
    RunningProcesses_VAL,
    RunningProcess_VAL,
    RunningApplications_VAL,
    RunningApplication_VAL,
    WindowsUpdate_VAL,
    WindowsPassword_VAL,
    BIOS_VAL,
    Firmware_VAL,
    UnitTester_VAL,
    Slot_VAL,
    OnBoardDevice_VAL,
    GenericWindows_VAL,
    Fan_VAL,
    LidSensor_VAL,
    ThermalZone_VAL,
    TempSensor_VAL,
    VoltSensor_VAL,
    Chassis_VAL,
    PowerSupply_VAL,
    Battery_VAL,
    Optical_VAL,
    CDROM_VAL,
    CDDA_VAL,
    CDR_VAL,
    CDRW_VAL,
    CDRWHIGHSPEED_VAL,
    DVD_VAL,
    DVDMINUSR_VAL,
    DVDMINUSRW_VAL,
    DVDRAM_VAL,
    DVDPLUSR_VAL,
    DVDPLUSRDL_VAL,
    DVDMINUSRDL_VAL,
    DVDPLUSRW_VAL,
    DVDPLUSRWDL_VAL,
    DVDMINUSRWDL_VAL,
    BDROM_VAL,
    BDR_VAL,
    BDRE_VAL,
    HDDVDROM_VAL,
    HDDVDR_VAL,
    HDDVDRAM_VAL,
    ServeRaid_VAL,
    RemoteSupervisorAdapter_VAL,
    VideoCapture_VAL,
    VideoCaptureBaseFilter_VAL,
    TVTuner_VAL,
    AnalogTVTuner_VAL,
    AnalogFMRadioTuner_VAL,
    DigitalTVTuner_VAL,
    TouchScreen_VAL,
    AmbientLight_VAL,
    WirelessNetworkCardTest_VAL,
    WirelessNetworkCardAdvancedTest_VAL,
    NetworkCardCableTest_VAL,
    NetworkCardTest_VAL,
    NetworkCardAdvancedTest_VAL,
    NetworkCardExternalLoopbackTest_VAL,
    ArcadyanNetworkTest_VAL,
    RealTekNetworkTest_VAL,
    SystemboardAdvancedTest_VAL,
    MouseTest_VAL,
    KeyboardTest_VAL,
    ADSLTest_VAL,
    ATITest_VAL,
    VideoMemoryTest_VAL,
    FixedPipelineTest_VAL,
    DirectX10Compatible_VAL,
    WiMouseTest_VAL,
    IEEE1394ConfigRomTest_VAL,
    Hardware_VAL,
    SCSISPC_VAL,
    SCSISBC_VAL,
    SCSISSC_VAL,
    SCSIMMC_VAL,
    SCSIRBC_VAL,
    SCSISCC_VAL,
    SCSISES_VAL,
    OEMInfo_VAL,
    Security_VAL,
    EEPROM_VAL,
    StandbyHibernate_VAL,
    ReadyBoost_VAL,
    USBPorts_VAL,
    PhysicsCard_VAL,
    Firewall_VAL,
    VirusScanner_VAL,
    ScreenSaver_VAL,
    RescueAndRecovery_VAL,
    ClientSecuritySolution_VAL,
    PasswordManager_VAL,
    SystemUpdate_VAL,
    SpywareScanner_VAL,
    WebBrowser_VAL,
    UserAccounts_VAL,
    UserAccount_VAL,
    NetworkShares_VAL,
    NetworkShare_VAL,
    SystemRestorePoints_VAL,
    SystemRestorePoint_VAL,
    VendorSpecific0_VAL,
    VendorSpecific1_VAL,
    VendorSpecific2_VAL,
    VendorSpecific3_VAL,
    /// <summary>
    /// 258, the highest value that has a matching static factory.
    /// </summary>
    VendorSpecific4_VAL,
    /// <summary>
    /// 259, the count of members declared before it. Adding or removing a member above changes it,
    /// and it would then no longer equal DeviceCapability_UNDEFINED.
    /// </summary>
    DeviceCapability_MAX,
    /// <summary>
    /// Set explicitly, unlike every other member. It stays 259 even if members are added or removed
    /// above, whereas DeviceCapability_MAX moves with them.
    /// </summary>
    DeviceCapability_UNDEFINED = 259
  }

}

}
