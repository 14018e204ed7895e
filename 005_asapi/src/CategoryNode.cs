/*
 * Exposes a native category node: its key, name, title, icon, description, type, script and
 * modules, and dispatching to a category handler. Each accessor calls native code and converts the
 * result. Strings go through MeldanixStringHelper, the type is an integer cast to an enum, and
 * modules come back as non-owned wrappers. Any pending native exception is then rethrown. The base
 * class gets the pointer converted by CategoryNodeUpcast, while this class keeps the original for
 * its own calls. Dispose frees this class's object, if owned, before calling the base Dispose.
 */
#pragma warning disable 1591

namespace asapi {
using System;
using System.Runtime.InteropServices;
					using meldanix;

public class CategoryNode : ICategoryNode {
  /// <summary>
  /// Unconverted pointer used for every CategoryNode-specific native call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the converted pointer and the ownership flag; this field keeps the pointer
  /// as native code returned it.
  /// </summary>
  internal CategoryNode(IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.CategoryNodeUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// 'new' hides the base getCPtr, so callers get this class's own pointer rather than the
  /// converted one.
  /// </summary>
  internal static new HandleRef getCPtr(CategoryNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CategoryNode() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // swigCMemOwn comes from the base class; clearing it before the delete stops this wrapper
      // from deleting the same object twice.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_CategoryNode(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public string key() {
    // The native string result is wrapped with ownership true and its text copied into a .NET
    // string; name, title, icon and description follow the same path.
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.CategoryNode_key(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Script script() {
    // Each call returns a new Script wrapper that owns its native object.
    Script ret = new Script(asapicsharpPINVOKE.CategoryNode_script(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string name() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.CategoryNode_name(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string title() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.CategoryNode_title(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string icon() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.CategoryNode_icon(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string description() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.CategoryNode_description(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override ICategoryNode.TYPE type() {
    // The native integer is cast straight to the enum with no range check.
    ICategoryNode.TYPE ret = (ICategoryNode.TYPE)asapicsharpPINVOKE.CategoryNode_type(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint ModuleCount() {
    uint ret = asapicsharpPINVOKE.CategoryNode_ModuleCount(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Module ModuleAtIndex(uint index) {
    IntPtr cPtr = asapicsharpPINVOKE.CategoryNode_ModuleAtIndex(swigCPtr, index);
    // A zero pointer from native code yields null; otherwise the Module is not owned, so disposing
    // it leaves the module to native code.
    Module ret = (cPtr == IntPtr.Zero) ? null : new Module(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool dispatchToHandler(ICategoryHandler handler) {
    // The handler goes over as its pointer, zero when null, and the native result is returned
    // unchanged.
    bool ret = asapicsharpPINVOKE.CategoryNode_dispatchToHandler(swigCPtr, ICategoryHandler.getCPtr(handler));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copy constructor: native code copies other, and this wrapper owns the copy.
  /// </summary>
  public CategoryNode(CategoryNode other) : this(asapicsharpPINVOKE.new_CategoryNode(CategoryNode.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

} // end namespace asapi
