/*
 * Wraps a native capability object in a managed class, so C# code can create, combine, compare and
 * query capability values through calls into sisapicsharpPINVOKE. Each instance holds a native
 * pointer and an ownership flag kept by ApiWrapper. Owning instances delete their native object in
 * Dispose or, failing that, from the finalizer. Values come from four routes: a long row of
 * parameterless static factories, lookups by string or index, public constructors, and instance
 * methods that return new values. Calls that take a string, another DeviceCapability or an
 * implementation handle check SWIGPendingException afterwards and rethrow any error left by native
 * code; calls taking only an integer or enum, and the parameterless ones, do not.
 */
using System;
using System.Runtime.InteropServices;

namespace pelbetec {
/// <summary>
/// ApiWrapper receives the upcast pointer and the ownership flag, while this class keeps its own
/// typed handle beside it. Base code and this class therefore each hold the pointer form their own
/// native calls expect.
/// </summary>
public class DeviceCapability : ApiWrapper {
  /// <summary>
  /// Typed native pointer passed to every instance call in this class. HandleRef keeps this wrapper
  /// reachable for the duration of a platform invoke that uses it. Dispose resets it to
  /// IntPtr.Zero, and after that any instance method here hands native code a zero pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Every wrapper built in this class passes through here. DeviceCapabilityUpcast converts the raw
  /// pointer before it reaches ApiWrapper, while swigCPtr keeps the unconverted value. cMemoryOwn
  /// decides whether Dispose deletes the native object: the factories, lookups, constructors and
  /// operatorOr pass true, and operatorAssign passes false.
  /// </summary>
  internal DeviceCapability(IntPtr cPtr, bool cMemoryOwn) : base(sisapicsharpPINVOKE.DeviceCapabilityUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns a possibly null wrapper into a handle for native calls. A null argument becomes a zero
  /// pointer instead of a NullReferenceException, so a call such as operatorEquals(null) reaches
  /// native code with a null pointer, and any error raised there surfaces through the
  /// pending-exception check that follows.
  /// </summary>
  internal static HandleRef getCPtr(DeviceCapability obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It reuses the
  /// Dispose path, so an owned native object is still deleted when a caller forgets to dispose.
  /// That happens on the finalizer thread, at a time the garbage collector chooses.
  /// </summary>
  ~DeviceCapability() {
    Dispose();
  }

  public override void Dispose() {
    // The lock makes the ownership test, the delete and the handle reset one step, so two threads
    // disposing the same wrapper cannot both reach delete_DeviceCapability.
    lock(this) {
      // A delete needs both a live pointer and ownership. Non-owning wrappers, such as the one
      // operatorAssign returns, skip the delete and only drop their handle.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Ownership is cleared before the native delete. A later Dispose then finds the flag false
        // and does not delete again, even if delete_DeviceCapability threw and left swigCPtr
        // unreset.
        swigCMemOwn = false;
        sisapicsharpPINVOKE.delete_DeviceCapability(swigCPtr);
      }
      // The handle is reset whether or not a delete happened, so a second Dispose fails the first
      // test at once, and every later instance call passes a zero pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // After this the destructor will not call Dispose a second time. base.Dispose then runs
      // ApiWrapper's own cleanup while the lock is still held.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Looks a capability up by its textual name and forwards caseMatters to the native lookup
  /// unchanged. The wrapper is built with ownership before the pending-exception test. If native
  /// code recorded an error, the exception is thrown in place of the return value.
  /// </summary>
  public static DeviceCapability getConstantByString(string value, bool caseMatters) {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_getConstantByString__SWIG_0(value, caseMatters), true);
    // SWIGPendingException is read through static members: native code records an error during the
    // call, and this line turns it into a managed exception before the caller sees ret.
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same lookup without the case flag. It reaches a separate native entry point, so its case
  /// handling is whatever that entry point applies, not a default chosen in this class.
  /// </summary>
  public static DeviceCapability getConstantByString(string value) {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_getConstantByString__SWIG_1(value), true);
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count comes straight from native code with no pending-exception check. getConstantByIndex
  /// does not compare its index against this value, or against any other bound, on the managed
  /// side.
  /// </summary>
  public static uint constantCount() {
    uint ret = sisapicsharpPINVOKE.DeviceCapability_constantCount();
    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer the native index lookup returns, with ownership set. Unlike the string
  /// lookups, it does not consult SWIGPendingException after the call.
  /// </summary>
  public static DeviceCapability getConstantByIndex(uint index) {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_getConstantByIndex(index), true);
    return ret;
  }

  /// <summary>
  /// NIL and every other parameterless factory below allocate a new owning wrapper on each call, so
  /// two calls give two distinct C# objects; value comparison in this class is done with
  /// operatorEquals. Each result must be disposed, or left to the finalizer, for its native object
  /// to be freed.
  /// </summary>
  public static DeviceCapability NIL() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_NIL(), true);
    return ret;
  }

  /// <summary>
  /// In DeviceCapability_ENUM the matching name ALL_VAL has ordinal 1, between NIL_VAL at 0 and
  /// INVALID_VAL at 2, because the enum gives no explicit value to any member before its last one.
  /// </summary>
  public static DeviceCapability ALL() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_ALL(), true);
    return ret;
  }

  /// <summary>
  /// Returns the value named INVALID as an ordinary owning wrapper. Nothing in this factory rejects
  /// or flags it, so code that must detect it compares with operatorEquals.
  /// </summary>
  public static DeviceCapability INVALID() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_INVALID(), true);
    return ret;
  }

  /// <summary>
  /// TCPIP is the fourth parameterless factory, and TCPIP_VAL has ordinal 3 in the enum. Both lists
  /// give their names in one order, so the factory at position n, counted from zero, shares its
  /// name with enum ordinal n.
  /// </summary>
  public static DeviceCapability TCPIP() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_TCPIP(), true);
    return ret;
  }

  public static DeviceCapability SMART() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_SMART(), true);
    return ret;
  }

  /// <summary>
  /// Because this class has a member named System, a fully qualified System.… reference written
  /// inside the class would resolve to this method rather than the namespace. The file's code
  /// relies on the using directive instead, with unqualified names such as IntPtr and GC.
  /// </summary>
  public static DeviceCapability System() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_System(), true);
    return ret;
  }

  /// <summary>
  /// PCI_VAL is ordinal 6. This factory's only managed work is to wrap the pointer returned by the
  /// native function with ownership set to true.
  /// </summary>
  public static DeviceCapability PCI() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_PCI(), true);
    return ret;
  }

  public static DeviceCapability IDE() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_IDE(), true);
    return ret;
  }

  public static DeviceCapability USB() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_USB(), true);
    return ret;
  }

  /// <summary>
  /// The result owns native memory, so a using block around it releases that memory as soon as the
  /// block ends; without one the finalizer deletes it later.
  /// </summary>
  public static DeviceCapability USBConfiguration() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_USBConfiguration(), true);
    return ret;
  }

  public static DeviceCapability USBInterface() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_USBInterface(), true);
    return ret;
  }

  public static DeviceCapability USBEndPoint() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_USBEndPoint(), true);
    return ret;
  }

  public static DeviceCapability USBMassStorage() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_USBMassStorage(), true);
    return ret;
  }

  /// <summary>
  /// The underscore is part of the name in both places: this method pairs with USB_UFI_VAL, which
  /// has ordinal 13.
  /// </summary>
  public static DeviceCapability USB_UFI() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_USB_UFI(), true);
    return ret;
  }

  public static DeviceCapability SCSI() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_SCSI(), true);
    return ret;
  }

  public static DeviceCapability IEEE1394() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_IEEE1394(), true);
    return ret;
  }

  public static DeviceCapability Channel() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_Channel(), true);
    return ret;
  }

  public static DeviceCapability USBComposite() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_USBComposite(), true);
    return ret;
  }

  /// <summary>
  /// Example: USB().operatorOr(USB2()) yields a third owning wrapper, while the two temporaries
  /// still own their native objects and each need disposal of their own.
  /// </summary>
  public static DeviceCapability USB2() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_USB2(), true);
    return ret;
  }

  public static DeviceCapability UHCI() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_UHCI(), true);
    return ret;
  }

  public static DeviceCapability OHCI() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_OHCI(), true);
    return ret;
  }

  public static DeviceCapability EHCI() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_EHCI(), true);
    return ret;
  }

  public static DeviceCapability AGP() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_AGP(), true);
    return ret;
  }

  /// <summary>
  /// AGP1X through AGP8X sit at ordinals 23, 24, 25 and 26 in the enum, in the same order as these
  /// four factories.
  /// </summary>
  public static DeviceCapability AGP1X() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_AGP1X(), true);
    return ret;
  }

  public static DeviceCapability AGP2X() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_AGP2X(), true);
    return ret;
  }

  public static DeviceCapability AGP4X() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_AGP4X(), true);
    return ret;
  }

  public static DeviceCapability AGP8X() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_AGP8X(), true);
    return ret;
  }

  public static DeviceCapability Port() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_Port(), true);
    return ret;
  }

  public static DeviceCapability QUART() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_QUART(), true);
    return ret;
  }

  public static DeviceCapability NVRAM() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_NVRAM(), true);
    return ret;
  }

  public static DeviceCapability BlueTooth() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_BlueTooth(), true);
    return ret;
  }

  public static DeviceCapability BiometricDevice() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_BiometricDevice(), true);
    return ret;
  }

  public static DeviceCapability BluetoothPort() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_BluetoothPort(), true);
    return ret;
  }

  public static DeviceCapability BluetoothDevice() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_BluetoothDevice(), true);
    return ret;
  }

  public static DeviceCapability SerialPort() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_SerialPort(), true);
    return ret;
  }

  public static DeviceCapability ParallelPort() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_ParallelPort(), true);
    return ret;
  }

  public static DeviceCapability InfraredPort() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_InfraredPort(), true);
    return ret;
  }

  /// <summary>
  /// Other_VAL has ordinal 37 and sits in the middle of the list. The slot after the last named
  /// constant belongs to DeviceCapability_MAX, not to this name.
  /// </summary>
  public static DeviceCapability Other() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_Other(), true);
    return ret;
  }

  public static DeviceCapability PCIBridge() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_PCIBridge(), true);
    return ret;
  }

  public static DeviceCapability PCIHostBridge() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_PCIHostBridge(), true);
    return ret;
  }

  public static DeviceCapability PCIISABridge() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_PCIISABridge(), true);
    return ret;
  }

  public static DeviceCapability PCIPCIBridge() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_PCIPCIBridge(), true);
    return ret;
  }

  public static DeviceCapability PCICardBusBridge() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_PCICardBusBridge(), true);
    return ret;
  }

  public static DeviceCapability PCIPCMCIABridge() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_PCIPCMCIABridge(), true);
    return ret;
  }

  public static DeviceCapability PCIEISABridge() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_PCIEISABridge(), true);
    return ret;
  }

  public static DeviceCapability PCIX() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_PCIX(), true);
    return ret;
  }

  public static DeviceCapability PCIExpress() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_PCIExpress(), true);
    return ret;
  }

  /// <summary>
  /// The fifteen bus factories, from SystemBus to PcmciaBus, line up with enum ordinals 47 through
  /// 61.
  /// </summary>
  public static DeviceCapability SystemBus() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_SystemBus(), true);
    return ret;
  }

  public static DeviceCapability MemoryBus() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_MemoryBus(), true);
    return ret;
  }

  public static DeviceCapability IsaBus() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_IsaBus(), true);
    return ret;
  }

  public static DeviceCapability PciBus() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_PciBus(), true);
    return ret;
  }

  public static DeviceCapability UsbBus() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_UsbBus(), true);
    return ret;
  }

  public static DeviceCapability IdeBus() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_IdeBus(), true);
    return ret;
  }

  public static DeviceCapability ScsiBus() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_ScsiBus(), true);
    return ret;
  }

  public static DeviceCapability I2CBus() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_I2CBus(), true);
    return ret;
  }

  public static DeviceCapability PS2Bus() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_PS2Bus(), true);
    return ret;
  }

  public static DeviceCapability SMBus() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_SMBus(), true);
    return ret;
  }

  public static DeviceCapability ComBus() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_ComBus(), true);
    return ret;
  }

  public static DeviceCapability LptBus() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_LptBus(), true);
    return ret;
  }

  public static DeviceCapability IEEE1394Bus() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_IEEE1394Bus(), true);
    return ret;
  }

  public static DeviceCapability AgpBus() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_AgpBus(), true);
    return ret;
  }

  public static DeviceCapability PcmciaBus() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_PcmciaBus(), true);
    return ret;
  }

  public static DeviceCapability AVI() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_AVI(), true);
    return ret;
  }

  /// <summary>
  /// CPU_VAL is ordinal 63, and CPUCore, CPUThread and CPUCache follow at 64, 65 and 66.
  /// </summary>
  public static DeviceCapability CPU() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_CPU(), true);
    return ret;
  }

  public static DeviceCapability CPUCore() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_CPUCore(), true);
    return ret;
  }

  public static DeviceCapability CPUThread() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_CPUThread(), true);
    return ret;
  }

  public static DeviceCapability CPUCache() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_CPUCache(), true);
    return ret;
  }

  public static DeviceCapability Memory() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_Memory(), true);
    return ret;
  }

  public static DeviceCapability SystemBoard() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_SystemBoard(), true);
    return ret;
  }

  public static DeviceCapability CMOS() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_CMOS(), true);
    return ret;
  }

  public static DeviceCapability SMBIOS() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_SMBIOS(), true);
    return ret;
  }

  public static DeviceCapability SAS() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_SAS(), true);
    return ret;
  }

  public static DeviceCapability ATA() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_ATA(), true);
    return ret;
  }

  public static DeviceCapability SATA() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_SATA(), true);
    return ret;
  }

  public static DeviceCapability RAID() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_RAID(), true);
    return ret;
  }

  public static DeviceCapability RemovableStorage() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_RemovableStorage(), true);
    return ret;
  }

  /// <summary>
  /// Example: new DeviceCapability(HardDrive()) gives a second owning object through the copy
  /// constructor, and the temporary from this factory still has to be disposed separately.
  /// HardDrive_VAL is ordinal 76.
  /// </summary>
  public static DeviceCapability HardDrive() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_HardDrive(), true);
    return ret;
  }

  public static DeviceCapability SystemDrive() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_SystemDrive(), true);
    return ret;
  }

  public static DeviceCapability DrivePartition() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_DrivePartition(), true);
    return ret;
  }

  public static DeviceCapability FloppyDrive() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_FloppyDrive(), true);
    return ret;
  }

  public static DeviceCapability TapeDrive() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_TapeDrive(), true);
    return ret;
  }

  public static DeviceCapability MT_TapeDrive() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_MT_TapeDrive(), true);
    return ret;
  }

  public static DeviceCapability LSDRIVE() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_LSDRIVE(), true);
    return ret;
  }

  public static DeviceCapability ZipDrive() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_ZipDrive(), true);
    return ret;
  }

  public static DeviceCapability MMX() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_MMX(), true);
    return ret;
  }

  public static DeviceCapability SSE() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_SSE(), true);
    return ret;
  }

  public static DeviceCapability SSE2() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_SSE2(), true);
    return ret;
  }

  public static DeviceCapability SSE3() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_SSE3(), true);
    return ret;
  }

  public static DeviceCapability SSSE3() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_SSSE3(), true);
    return ret;
  }

  public static DeviceCapability PSE36() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_PSE36(), true);
    return ret;
  }

  public static DeviceCapability AMD3DNOW() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_AMD3DNOW(), true);
    return ret;
  }

  public static DeviceCapability AMD3DNOWEXT() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_AMD3DNOWEXT(), true);
    return ret;
  }

  public static DeviceCapability AMDSSEMMX() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_AMDSSEMMX(), true);
    return ret;
  }

  public static DeviceCapability AMDTEST() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_AMDTEST(), true);
    return ret;
  }

  public static DeviceCapability HT() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_HT(), true);
    return ret;
  }

  public static DeviceCapability MultiCore() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_MultiCore(), true);
    return ret;
  }

  /// <summary>
  /// VendorRAIDController through RAIDSet occupy ordinals 96 to 100, matching the order of these
  /// five factories.
  /// </summary>
  public static DeviceCapability VendorRAIDController() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_VendorRAIDController(), true);
    return ret;
  }

  public static DeviceCapability VendorRAIDUnit() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_VendorRAIDUnit(), true);
    return ret;
  }

  public static DeviceCapability VendorRAIDPort() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_VendorRAIDPort(), true);
    return ret;
  }

  public static DeviceCapability VendorRAIDDrive() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_VendorRAIDDrive(), true);
    return ret;
  }

  public static DeviceCapability RAIDSet() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_RAIDSet(), true);
    return ret;
  }

  public static DeviceCapability USBController() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_USBController(), true);
    return ret;
  }

  public static DeviceCapability IEEE1394Controller() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_IEEE1394Controller(), true);
    return ret;
  }

  public static DeviceCapability PcmciaController() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_PcmciaController(), true);
    return ret;
  }

  public static DeviceCapability SMBusController() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_SMBusController(), true);
    return ret;
  }

  public static DeviceCapability MemoryController() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_MemoryController(), true);
    return ret;
  }

  public static DeviceCapability EncryptionController() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_EncryptionController(), true);
    return ret;
  }

  public static DeviceCapability MassStorageController() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_MassStorageController(), true);
    return ret;
  }

  public static DeviceCapability CommunicationsController() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_CommunicationsController(), true);
    return ret;
  }

  public static DeviceCapability Printer() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_Printer(), true);
    return ret;
  }

  public static DeviceCapability DefaultPrinter() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_DefaultPrinter(), true);
    return ret;
  }

  public static DeviceCapability OfflinePrinter() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_OfflinePrinter(), true);
    return ret;
  }

  public static DeviceCapability Scanner() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_Scanner(), true);
    return ret;
  }

  public static DeviceCapability Digitizer() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_Digitizer(), true);
    return ret;
  }

  public static DeviceCapability Camera() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_Camera(), true);
    return ret;
  }

  public static DeviceCapability Modem() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_Modem(), true);
    return ret;
  }

  public static DeviceCapability FaxModem() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_FaxModem(), true);
    return ret;
  }

  public static DeviceCapability ISDNAdapter() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_ISDNAdapter(), true);
    return ret;
  }

  public static DeviceCapability DSLAdapter() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_DSLAdapter(), true);
    return ret;
  }

  public static DeviceCapability CableModem() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_CableModem(), true);
    return ret;
  }

  /// <summary>
  /// NetworkCard_VAL is ordinal 120. The position rule holds here as well: (655 minus the first
  /// factory's offset) counted in factories gives the same 120 as the enum.
  /// </summary>
  public static DeviceCapability NetworkCard() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_NetworkCard(), true);
    return ret;
  }

  public static DeviceCapability Wireless() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_Wireless(), true);
    return ret;
  }

  public static DeviceCapability Ethernet() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_Ethernet(), true);
    return ret;
  }

  public static DeviceCapability ATM() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_ATM(), true);
    return ret;
  }

  public static DeviceCapability TokenRing() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_TokenRing(), true);
    return ret;
  }

  public static DeviceCapability HID() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_HID(), true);
    return ret;
  }

  public static DeviceCapability Keyboard() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_Keyboard(), true);
    return ret;
  }

  public static DeviceCapability WiKeyboard() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_WiKeyboard(), true);
    return ret;
  }

  public static DeviceCapability WiMouse() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_WiMouse(), true);
    return ret;
  }

  public static DeviceCapability Mouse() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_Mouse(), true);
    return ret;
  }

  public static DeviceCapability SynapticsMouse() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_SynapticsMouse(), true);
    return ret;
  }

  public static DeviceCapability SynapticsTouchPad() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_SynapticsTouchPad(), true);
    return ret;
  }

  public static DeviceCapability SynapticsTrackpoint() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_SynapticsTrackpoint(), true);
    return ret;
  }

  public static DeviceCapability Joystick() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_Joystick(), true);
    return ret;
  }

  public static DeviceCapability MIDI() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_MIDI(), true);
    return ret;
  }

  public static DeviceCapability SoundCard() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_SoundCard(), true);
    return ret;
  }

  public static DeviceCapability HDAudioController() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_HDAudioController(), true);
    return ret;
  }

  public static DeviceCapability Speaker() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_Speaker(), true);
    return ret;
  }

  public static DeviceCapability Microphone() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_Microphone(), true);
    return ret;
  }

  public static DeviceCapability Monitor() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_Monitor(), true);
    return ret;
  }

  public static DeviceCapability VideoCard() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_VideoCard(), true);
    return ret;
  }

  public static DeviceCapability DockingStation() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_DockingStation(), true);
    return ret;
  }

  public static DeviceCapability PCCard() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_PCCard(), true);
    return ret;
  }

  public static DeviceCapability PCMCIASlot() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_PCMCIASlot(), true);
    return ret;
  }

  public static DeviceCapability GPS() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_GPS(), true);
    return ret;
  }

  public static DeviceCapability RTC() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_RTC(), true);
    return ret;
  }

  public static DeviceCapability HUB() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_HUB(), true);
    return ret;
  }

  public static DeviceCapability InternalHub() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_InternalHub(), true);
    return ret;
  }

  public static DeviceCapability MultiHeadCardReader() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_MultiHeadCardReader(), true);
    return ret;
  }

  public static DeviceCapability CardReader() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_CardReader(), true);
    return ret;
  }

  public static DeviceCapability MemoryChip() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_MemoryChip(), true);
    return ret;
  }

  /// <summary>
  /// Software_VAL is ordinal 151, the 152nd parameterless factory counted from one.
  /// </summary>
  public static DeviceCapability Software() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_Software(), true);
    return ret;
  }

  public static DeviceCapability OperatingSystem() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_OperatingSystem(), true);
    return ret;
  }

  public static DeviceCapability Service() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_Service(), true);
    return ret;
  }

  public static DeviceCapability RunningProcesses() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_RunningProcesses(), true);
    return ret;
  }

  public static DeviceCapability RunningProcess() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_RunningProcess(), true);
    return ret;
  }

  public static DeviceCapability RunningApplications() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_RunningApplications(), true);
    return ret;
  }

  public static DeviceCapability RunningApplication() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_RunningApplication(), true);
    return ret;
  }

  public static DeviceCapability WindowsUpdate() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_WindowsUpdate(), true);
    return ret;
  }

  public static DeviceCapability WindowsPassword() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_WindowsPassword(), true);
    return ret;
  }

  public static DeviceCapability BIOS() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_BIOS(), true);
    return ret;
  }

  public static DeviceCapability Firmware() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_Firmware(), true);
    return ret;
  }

  public static DeviceCapability UnitTester() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_UnitTester(), true);
    return ret;
  }

  public static DeviceCapability Slot() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_Slot(), true);
    return ret;
  }

  public static DeviceCapability OnBoardDevice() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_OnBoardDevice(), true);
    return ret;
  }

  public static DeviceCapability GenericWindows() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_GenericWindows(), true);
    return ret;
  }

  public static DeviceCapability Fan() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_Fan(), true);
    return ret;
  }

  public static DeviceCapability LidSensor() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_LidSensor(), true);
    return ret;
  }

  public static DeviceCapability ThermalZone() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_ThermalZone(), true);
    return ret;
  }

  public static DeviceCapability TempSensor() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_TempSensor(), true);
    return ret;
  }

  public static DeviceCapability VoltSensor() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_VoltSensor(), true);
    return ret;
  }

  public static DeviceCapability Chassis() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_Chassis(), true);
    return ret;
  }

  public static DeviceCapability PowerSupply() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_PowerSupply(), true);
    return ret;
  }

  public static DeviceCapability Battery() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_Battery(), true);
    return ret;
  }

  /// <summary>
  /// Optical through HDDVDRAM form a run of 22 factories matching enum ordinals 174 to 195.
  /// </summary>
  public static DeviceCapability Optical() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_Optical(), true);
    return ret;
  }

  public static DeviceCapability CDROM() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_CDROM(), true);
    return ret;
  }

  public static DeviceCapability CDDA() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_CDDA(), true);
    return ret;
  }

  public static DeviceCapability CDR() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_CDR(), true);
    return ret;
  }

  public static DeviceCapability CDRW() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_CDRW(), true);
    return ret;
  }

  public static DeviceCapability CDRWHIGHSPEED() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_CDRWHIGHSPEED(), true);
    return ret;
  }

  public static DeviceCapability DVD() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_DVD(), true);
    return ret;
  }

  public static DeviceCapability DVDMINUSR() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_DVDMINUSR(), true);
    return ret;
  }

  public static DeviceCapability DVDMINUSRW() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_DVDMINUSRW(), true);
    return ret;
  }

  public static DeviceCapability DVDRAM() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_DVDRAM(), true);
    return ret;
  }

  public static DeviceCapability DVDPLUSR() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_DVDPLUSR(), true);
    return ret;
  }

  public static DeviceCapability DVDPLUSRDL() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_DVDPLUSRDL(), true);
    return ret;
  }

  public static DeviceCapability DVDMINUSRDL() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_DVDMINUSRDL(), true);
    return ret;
  }

  public static DeviceCapability DVDPLUSRW() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_DVDPLUSRW(), true);
    return ret;
  }

  public static DeviceCapability DVDPLUSRWDL() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_DVDPLUSRWDL(), true);
    return ret;
  }

  public static DeviceCapability DVDMINUSRWDL() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_DVDMINUSRWDL(), true);
    return ret;
  }

  public static DeviceCapability BDROM() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_BDROM(), true);
    return ret;
  }

  public static DeviceCapability BDR() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_BDR(), true);
    return ret;
  }

  public static DeviceCapability BDRE() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_BDRE(), true);
    return ret;
  }

  public static DeviceCapability HDDVDROM() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_HDDVDROM(), true);
    return ret;
  }

  public static DeviceCapability HDDVDR() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_HDDVDR(), true);
    return ret;
  }

  public static DeviceCapability HDDVDRAM() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_HDDVDRAM(), true);
    return ret;
  }

  public static DeviceCapability ServeRaid() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_ServeRaid(), true);
    return ret;
  }

  public static DeviceCapability RemoteSupervisorAdapter() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_RemoteSupervisorAdapter(), true);
    return ret;
  }

  public static DeviceCapability VideoCapture() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_VideoCapture(), true);
    return ret;
  }

  public static DeviceCapability VideoCaptureBaseFilter() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_VideoCaptureBaseFilter(), true);
    return ret;
  }

  public static DeviceCapability TVTuner() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_TVTuner(), true);
    return ret;
  }

  public static DeviceCapability AnalogTVTuner() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_AnalogTVTuner(), true);
    return ret;
  }

  public static DeviceCapability AnalogFMRadioTuner() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_AnalogFMRadioTuner(), true);
    return ret;
  }

  public static DeviceCapability DigitalTVTuner() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_DigitalTVTuner(), true);
    return ret;
  }

  public static DeviceCapability TouchScreen() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_TouchScreen(), true);
    return ret;
  }

  public static DeviceCapability AmbientLight() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_AmbientLight(), true);
    return ret;
  }

  public static DeviceCapability WirelessNetworkCardTest() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_WirelessNetworkCardTest(), true);
    return ret;
  }

  public static DeviceCapability WirelessNetworkCardAdvancedTest() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_WirelessNetworkCardAdvancedTest(), true);
    return ret;
  }

  public static DeviceCapability NetworkCardCableTest() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_NetworkCardCableTest(), true);
    return ret;
  }

  public static DeviceCapability NetworkCardTest() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_NetworkCardTest(), true);
    return ret;
  }

  public static DeviceCapability NetworkCardAdvancedTest() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_NetworkCardAdvancedTest(), true);
    return ret;
  }

  public static DeviceCapability NetworkCardExternalLoopbackTest() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_NetworkCardExternalLoopbackTest(), true);
    return ret;
  }

  public static DeviceCapability ArcadyanNetworkTest() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_ArcadyanNetworkTest(), true);
    return ret;
  }

  public static DeviceCapability RealTekNetworkTest() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_RealTekNetworkTest(), true);
    return ret;
  }

  public static DeviceCapability SystemboardAdvancedTest() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_SystemboardAdvancedTest(), true);
    return ret;
  }

  public static DeviceCapability MouseTest() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_MouseTest(), true);
    return ret;
  }

  public static DeviceCapability KeyboardTest() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_KeyboardTest(), true);
    return ret;
  }

  public static DeviceCapability ADSLTest() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_ADSLTest(), true);
    return ret;
  }

  public static DeviceCapability ATITest() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_ATITest(), true);
    return ret;
  }

  public static DeviceCapability VideoMemoryTest() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_VideoMemoryTest(), true);
    return ret;
  }

  public static DeviceCapability FixedPipelineTest() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_FixedPipelineTest(), true);
    return ret;
  }

  public static DeviceCapability DirectX10Compatible() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_DirectX10Compatible(), true);
    return ret;
  }

  public static DeviceCapability WiMouseTest() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_WiMouseTest(), true);
    return ret;
  }

  public static DeviceCapability IEEE1394ConfigRomTest() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_IEEE1394ConfigRomTest(), true);
    return ret;
  }

  /// <summary>
  /// Hardware_VAL is ordinal 224. Like every factory here, the result can be combined with
  /// operatorOr or tested against other values with isCapable and intersect.
  /// </summary>
  public static DeviceCapability Hardware() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_Hardware(), true);
    return ret;
  }

  public static DeviceCapability SCSISPC() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_SCSISPC(), true);
    return ret;
  }

  public static DeviceCapability SCSISBC() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_SCSISBC(), true);
    return ret;
  }

  public static DeviceCapability SCSISSC() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_SCSISSC(), true);
    return ret;
  }

  public static DeviceCapability SCSIMMC() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_SCSIMMC(), true);
    return ret;
  }

  public static DeviceCapability SCSIRBC() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_SCSIRBC(), true);
    return ret;
  }

  public static DeviceCapability SCSISCC() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_SCSISCC(), true);
    return ret;
  }

  public static DeviceCapability SCSISES() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_SCSISES(), true);
    return ret;
  }

  public static DeviceCapability OEMInfo() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_OEMInfo(), true);
    return ret;
  }

  public static DeviceCapability Security() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_Security(), true);
    return ret;
  }

  public static DeviceCapability EEPROM() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_EEPROM(), true);
    return ret;
  }

  public static DeviceCapability StandbyHibernate() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_StandbyHibernate(), true);
    return ret;
  }

  public static DeviceCapability ReadyBoost() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_ReadyBoost(), true);
    return ret;
  }

  public static DeviceCapability USBPorts() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_USBPorts(), true);
    return ret;
  }

  public static DeviceCapability PhysicsCard() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_PhysicsCard(), true);
    return ret;
  }

  public static DeviceCapability Firewall() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_Firewall(), true);
    return ret;
  }

  public static DeviceCapability VirusScanner() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_VirusScanner(), true);
    return ret;
  }

  public static DeviceCapability ScreenSaver() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_ScreenSaver(), true);
    return ret;
  }

  public static DeviceCapability RescueAndRecovery() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_RescueAndRecovery(), true);
    return ret;
  }

  public static DeviceCapability ClientSecuritySolution() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_ClientSecuritySolution(), true);
    return ret;
  }

  public static DeviceCapability PasswordManager() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_PasswordManager(), true);
    return ret;
  }

  public static DeviceCapability SystemUpdate() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_SystemUpdate(), true);
    return ret;
  }

  public static DeviceCapability SpywareScanner() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_SpywareScanner(), true);
    return ret;
  }

  public static DeviceCapability WebBrowser() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_WebBrowser(), true);
    return ret;
  }

  public static DeviceCapability UserAccounts() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_UserAccounts(), true);
    return ret;
  }

  public static DeviceCapability UserAccount() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_UserAccount(), true);
    return ret;
  }

  public static DeviceCapability NetworkShares() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_NetworkShares(), true);
    return ret;
  }

  public static DeviceCapability NetworkShare() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_NetworkShare(), true);
    return ret;
  }

  public static DeviceCapability SystemRestorePoints() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_SystemRestorePoints(), true);
    return ret;
  }

  public static DeviceCapability SystemRestorePoint() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_SystemRestorePoint(), true);
    return ret;
  }

  /// <summary>
  /// VendorSpecific0 to VendorSpecific4 are the last five factories, matching ordinals 254 to 258.
  /// No factory exists for the next enum number.
  /// </summary>
  public static DeviceCapability VendorSpecific0() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_VendorSpecific0(), true);
    return ret;
  }

  public static DeviceCapability VendorSpecific1() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_VendorSpecific1(), true);
    return ret;
  }

  public static DeviceCapability VendorSpecific2() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_VendorSpecific2(), true);
    return ret;
  }

  public static DeviceCapability VendorSpecific3() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_VendorSpecific3(), true);
    return ret;
  }

  public static DeviceCapability VendorSpecific4() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_VendorSpecific4(), true);
    return ret;
  }


  /// <summary>
  /// Lists the constant names used by the enum-taking constructor, which casts the chosen member to
  /// int. No member before the last two has an explicit value, so C# numbers them from 0. For
  /// example, NIL_VAL is 0, TCPIP_VAL is 3 and VendorSpecific4_VAL is 258.
  /// </summary>
  public enum DeviceCapability_ENUM {
    /// <summary>
    /// Being 0, this is the default value of any DeviceCapability_ENUM field or variable, so an
    /// unset enum passed to the enum constructor selects NIL_VAL.
    /// </summary>
    NIL_VAL,
    ALL_VAL,
    INVALID_VAL,
    TCPIP_VAL,
    SMART_VAL,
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
    VendorSpecific4_VAL,
    /// <summary>
    /// Takes the next number, 259, which equals both the count of named constants before it and the
    /// count of parameterless factories above. No factory carries this name.
    /// </summary>
    DeviceCapability_MAX,
    /// <summary>
    /// An alias with the same value, 259. Enum.GetName and ToString may report either name for it,
    /// and a switch cannot list both as separate cases.
    /// </summary>
    DeviceCapability_UNDEFINED = DeviceCapability_MAX
  }

  /// <summary>
  /// Casts the enum member to int for the native constructor. Any int-valued DeviceCapability_ENUM,
  /// including a cast such as (DeviceCapability_ENUM)500, reaches native code with no managed range
  /// check. This is also the only public constructor that does not consult SWIGPendingException
  /// afterwards.
  /// </summary>
  public DeviceCapability(DeviceCapability_ENUM cap) : this(sisapicsharpPINVOKE.new_DeviceCapability__SWIG_0((int)cap), true) {
  }

  /// <summary>
  /// Builds a new owning native object from another wrapper. A null argument arrives as a zero
  /// pointer through getCPtr, and any error the native constructor records is rethrown here.
  /// </summary>
  public DeviceCapability(DeviceCapability cap) : this(sisapicsharpPINVOKE.new_DeviceCapability__SWIG_1(DeviceCapability.getCPtr(cap)), true) {
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw implementation handle, such as one returned by getImp, and wraps what
  /// new_DeviceCapability__SWIG_2 returns with ownership set, so this new wrapper, not the handle,
  /// is responsible for freeing that result.
  /// </summary>
  public DeviceCapability(SWIGTYPE_p_meldanix__CapabilityImp imp) : this(sisapicsharpPINVOKE.new_DeviceCapability__SWIG_2(SWIGTYPE_p_meldanix__CapabilityImp.getCPtr(imp)), true) {
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No text is parsed on the managed side. The string is marshalled to the native constructor, and
  /// any error recorded there comes back as the pending exception.
  /// </summary>
  public DeviceCapability(string capabilityString) : this(sisapicsharpPINVOKE.new_DeviceCapability__SWIG_3(capabilityString), true) {
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes this wrapper's and rhs's pointers to the native assignment. The returned wrapper is
  /// built with cMemoryOwn false, so disposing it never deletes anything, and it is a different C#
  /// object from this one even though it comes from the same call.
  /// </summary>
  public DeviceCapability operatorAssign(DeviceCapability rhs) {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_operatorAssign(swigCPtr, DeviceCapability.getCPtr(rhs)), false);
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This, not reference equality, is how separately created wrappers are compared: two results of
  /// NIL() are distinct objects, and only this native call can tell whether their values match.
  /// </summary>
  public bool operatorEquals(DeviceCapability rhs) {
    bool ret = sisapicsharpPINVOKE.DeviceCapability_operatorEquals(swigCPtr, DeviceCapability.getCPtr(rhs));
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A separate native call, not the negation of operatorEquals computed here, so asking both
  /// questions costs two native round trips.
  /// </summary>
  public bool operatorNotEquals(DeviceCapability rhs) {
    bool ret = sisapicsharpPINVOKE.DeviceCapability_operatorNotEquals(swigCPtr, DeviceCapability.getCPtr(rhs));
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper and leaves this object's handle unchanged. After a.operatorOr(b),
  /// the wrappers a, b and the result each own a native object, so three wrappers need disposal.
  /// </summary>
  public DeviceCapability operatorOr(DeviceCapability rhs) {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_operatorOr(swigCPtr, DeviceCapability.getCPtr(rhs)), true);
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends this value and the argument to native code and returns its bool unchanged. The argument
  /// goes through getCPtr, so a null type is passed as a zero pointer and any resulting native
  /// error is rethrown.
  /// </summary>
  public bool isCapable(DeviceCapability type) {
    bool ret = sisapicsharpPINVOKE.DeviceCapability_isCapable(swigCPtr, DeviceCapability.getCPtr(type));
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Yields a bool rather than a combined value. In this class, operatorOr is the call that
  /// produces a new value from two.
  /// </summary>
  public bool intersect(DeviceCapability rhs) {
    bool ret = sisapicsharpPINVOKE.DeviceCapability_intersect(swigCPtr, DeviceCapability.getCPtr(rhs));
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result is wrapped in a string helper created with ownership true and converted to a
  /// managed string in one expression; the helper is not kept. setIconResourceBasePath is the
  /// static setter in this class for the icon resource path.
  /// </summary>
  public string iconName() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.DeviceCapability_iconName(swigCPtr), true).ToString();
    return ret;
  }

  /// <summary>
  /// Returns the native int directly, with no pending-exception check; its range is set entirely by
  /// native code.
  /// </summary>
  public 
int priorityLevel() {
    int ret = sisapicsharpPINVOKE.DeviceCapability_priorityLevel(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Uses the same helper-to-string conversion as iconName. The managed side caches nothing, so
  /// each call crosses into native code again.
  /// </summary>
  public string localizedDescription() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.DeviceCapability_localizedDescription(swigCPtr), true).ToString();
    return ret;
  }

  /// <summary>
  /// This lowercase toString neither overrides nor is called by object.ToString in this class, so
  /// string interpolation of a DeviceCapability uses whatever ToString ApiWrapper or object
  /// supplies, not this text.
  /// </summary>
  public string toString() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.DeviceCapability_toString(swigCPtr), true).ToString();
    return ret;
  }

  /// <summary>
  /// Pairs with getPrimitiveCapability as a count and an indexed getter over one value. Neither
  /// method checks the index on the managed side.
  /// </summary>
  public 
uint primitiveCapabilityCount() {
    uint ret = sisapicsharpPINVOKE.DeviceCapability_primitiveCapabilityCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call builds a fresh owning wrapper. For example, a loop over i = 0, 1, 2 for a count of 3
  /// creates three objects, and each needs disposing.
  /// </summary>
  public DeviceCapability getPrimitiveCapability(uint iteratorIndex) {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_getPrimitiveCapability(swigCPtr, iteratorIndex), true);
    return ret;
  }

  /// <summary>
  /// Returns a single owning DeviceCapability, not a collection. primitiveCapabilityCount and
  /// getPrimitiveCapability are the instance calls here that can take such a value apart.
  /// </summary>
  public DeviceCapability getHighestPriorityCapabilities() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_getHighestPriorityCapabilities(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Static counterpart of primitiveCapabilityCount, covering a set not tied to any instance.
  /// Nothing in this class makes its total equal constantCount, because the two come from separate
  /// native entry points.
  /// </summary>
  public static 
uint allPrimitiveCapabilitiesCount() {
    uint ret = sisapicsharpPINVOKE.DeviceCapability_allPrimitiveCapabilitiesCount();
    return ret;
  }

  /// <summary>
  /// Indexed access into the static set counted above. Like the instance version, it returns a new
  /// owning wrapper and skips the pending-exception check.
  /// </summary>
  public static DeviceCapability getFromAllPrimitiveCapabilities(uint iteratorIndex) {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.DeviceCapability_getFromAllPrimitiveCapabilities(iteratorIndex), true);
    return ret;
  }

  /// <summary>
  /// Being static, it sets native state that is not tied to any one wrapper. Any error native code
  /// records while taking the path is rethrown here.
  /// </summary>
  public static void setIconResourceBasePath(string path) {
    sisapicsharpPINVOKE.DeviceCapability_setIconResourceBasePath(path);
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer maps to null instead of a wrapper. Otherwise the handle is created with
  /// ownership false, so this DeviceCapability stays responsible for the memory, and passing the
  /// handle to the implementation constructor yields a separate owning wrapper.
  /// </summary>
  public SWIGTYPE_p_meldanix__CapabilityImp getImp() {
    IntPtr cPtr = sisapicsharpPINVOKE.DeviceCapability_getImp(swigCPtr);
    SWIGTYPE_p_meldanix__CapabilityImp ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_meldanix__CapabilityImp(cPtr, false);
    return ret;
  }

}

}
