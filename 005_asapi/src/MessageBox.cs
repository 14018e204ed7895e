/*
 * Wraps a native message box. Constructors create an owned native object, and each accessor or
 * action passes swigCPtr to native code, then rethrows any native error recorded during the call.
 * Text results are read through MeldanixStringHelper and turned into managed strings, while
 * numeric results are cast to the nested enums. A running console box can be fetched as a
 * non-owning wrapper, and Dispose deletes only objects this wrapper owns.
 */
using System;

namespace asapi {

using System.Runtime.InteropServices;
using meldanix;

/// <summary>
/// Holds two pointers: the base gets the pointer converted to ApiWrapper, while swigCPtr keeps the
/// MessageBox pointer for the calls below.
/// </summary>
public class MessageBox : ApiWrapper {
  private HandleRef swigCPtr;

  internal MessageBox(IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.MessageBoxUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static new HandleRef getCPtr(MessageBox obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MessageBox() {
    Dispose();
  }

  /// <summary>
  /// Clears ownership before the native delete, so a repeated call deletes nothing further;
  /// base.Dispose runs last, inside the same lock.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_MessageBox(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The three constructors differ only in what they pass to native construction; in each one the
  /// wrapper owns the result, so Dispose deletes it.
  /// </summary>
  public MessageBox(SWIGTYPE_p_meldanix__MessageBoxImp pImp, bool bDeleteImp) : this(asapicsharpPINVOKE.new_MessageBox__SWIG_0(SWIGTYPE_p_meldanix__MessageBoxImp.getCPtr(pImp), bDeleteImp), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public MessageBox(SWIGTYPE_p_meldanix__MessageBoxImp pImp) : this(asapicsharpPINVOKE.new_MessageBox__SWIG_1(SWIGTYPE_p_meldanix__MessageBoxImp.getCPtr(pImp)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public MessageBox() : this(asapicsharpPINVOKE.new_MessageBox__SWIG_2(), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public MsgBoxType type() {
    // The cast accepts any integer: a native value outside MsgBoxType yields an unnamed enum value
    // rather than an exception, so switch statements need a default branch.
    MsgBoxType ret = (MsgBoxType)asapicsharpPINVOKE.MessageBox_type(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string title() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.MessageBox_title(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string message() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.MessageBox_message(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MsgBoxOption option() {
    MsgBoxOption ret = (MsgBoxOption)asapicsharpPINVOKE.MessageBox_option(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LookAndFeel lookAndFeel() {
    LookAndFeel ret = (LookAndFeel)asapicsharpPINVOKE.MessageBox_lookAndFeel(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool modal() {
    bool ret = asapicsharpPINVOKE.MessageBox_modal(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MsgBoxReturn getReturn() {
    MsgBoxReturn ret = (MsgBoxReturn)asapicsharpPINVOKE.MessageBox_getReturn(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is sent as its numeric value; for example, RET_YES goes across as 130.
  /// </summary>
  public void sendReturn(MessageBox.MsgBoxReturn ret) {
    asapicsharpPINVOKE.MessageBox_sendReturn(swigCPtr, (int)ret);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public string input() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.MessageBox_input(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setInput(string szInput) {
    asapicsharpPINVOKE.MessageBox_setInput(swigCPtr, szInput);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned unchanged from native code as an unsigned integer; INFINITE_TIMEOUT() is also fetched
  /// from native code on each call rather than held in managed code.
  /// </summary>
  public uint timeout() {
    uint ret = asapicsharpPINVOKE.MessageBox_timeout(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string toString() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.MessageBox_toString(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getHostGuid() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.MessageBox_getHostGuid(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void quitConsoleMessageBox() {
    asapicsharpPINVOKE.MessageBox_quitConsoleMessageBox(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void startPopupConsoleMsgBox() {
    asapicsharpPINVOKE.MessageBox_startPopupConsoleMsgBox(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The static helpers take no instance pointer and query native code on every call, so nothing is
  /// cached here.
  /// </summary>
  public static string NO_INPUT_YET() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.MessageBox_NO_INPUT_YET(), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint INFINITE_TIMEOUT() {
    uint ret = asapicsharpPINVOKE.MessageBox_INFINITE_TIMEOUT();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when native code reports no running box. Otherwise the wrapper is created with
  /// ownership false, so disposing it never deletes the native box.
  /// </summary>
  public static MessageBox runningConsoleMsgBox() {
    IntPtr cPtr = asapicsharpPINVOKE.MessageBox_runningConsoleMsgBox();
    MessageBox ret = (cPtr == IntPtr.Zero) ? null : new MessageBox(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNeedSendReturn(bool needSendReturn) {
    asapicsharpPINVOKE.MessageBox_setNeedSendReturn(swigCPtr, needSendReturn);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool needSendReturn() {
    bool ret = asapicsharpPINVOKE.MessageBox_needSendReturn(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copy constructor: native code builds a new object from rhs, owned by this wrapper; a null rhs
  /// passes a zero pointer.
  /// </summary>
  public MessageBox(MessageBox rhs) : this(asapicsharpPINVOKE.new_MessageBox__SWIG_3(MessageBox.getCPtr(rhs)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper does not own its pointer, so disposing it deletes nothing, whatever
  /// object it refers to.
  /// </summary>
  public MessageBox operatorAssign(MessageBox rhs) {
    MessageBox ret = new MessageBox(asapicsharpPINVOKE.MessageBox_operatorAssign(swigCPtr, MessageBox.getCPtr(rhs)), false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The explicit values must stay equal to the native codes, because conversions in both
  /// directions are plain integer casts.
  /// </summary>
  public enum MsgBoxType {
    CONFIRM = 10, 
    INPUT = 20
  }

  public enum MsgBoxOption {
    OK = 30, 
    OK_CANCEL = 40, 
    YES_NO = 50, 
    YES_NO_CANCEL = 60, 
    YES_NO_RETRY = 65
  }

  /// <summary>
  /// Codes are spaced unevenly, for example 180, 185, 190, 195 and 200, so no fixed step between
  /// them can be assumed.
  /// </summary>
  public enum MsgBoxReturn {
    RET_OK = 120, 
    RET_YES = 130, 
    RET_NO = 140, 
    RET_CANCEL = 150, 
    RET_CLOSE = 160, 
    RET_TIMEOUT = 170, 
    RET_SETUPERROR = 180, 
    RET_REMOTE_CALLBACK_MET = 185, 
    RET_USER_ABORTED_TEST = 190, 
    RET_REMOTE_ABORTED = 195, 
    RET_NOT_SET = 200, 
    RET_RETRY = 210, 
    RET_PROMPT_DISABLED = 220
  }

  /// <summary>
  /// These are the values lookAndFeel() casts from native code, from LF_INFO at 70 to LF_PLAIN at
  /// 110.
  /// </summary>
  public enum LookAndFeel {
    LF_INFO = 70, 
    LF_WARNING = 80, 
    LF_ERROR = 90, 
    LF_QUESTION = 100, 
    LF_PLAIN = 110
  }

}

}
