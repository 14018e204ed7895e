using System;
#if DISKUTILITYAPP_OTHER_VERSION
using scriptlet;
#endif
using meldanix.apps;
#if DISKUTILITYAPP_OTHER_VERSION
using meldanix.apps.launchui;
#endif
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Data.SqlClient;
#if DISKUTILITYAPP_OTHER_VERSION
using libAsapiCSharp.exts;
#endif
using System.ComponentModel;
#if DISKUTILITYAPP_OTHER_VERSION
using libOSWindowsCSharp.win32;
using libCSharpCommonCS.commlib;
using UMF_Utility.Utility.DiskUtilityApp;
#endif

namespace meldanix.apps.diskutilityapp
{
    public partial class DiskUtilityApp : System.Windows.Forms.UserControl
    {
        internal partial class Proxy
        {
            /// <summary>
            /// Each helper takes its target as object and casts it. A target of another type throws
            /// InvalidCastException, and a null target throws NullReferenceException at the member
            /// access. DrawDefault true makes the ListView draw this item itself once the handler
            /// returns, which applies only while OwnerDraw is on.
            /// </summary>
            internal static void SetItemDrawDefault(object target, bool value)
            {
                ((DrawListViewItemEventArgs)target).DrawDefault = value;
            }

            /// <summary>
            /// This works per cell rather than per row. With DrawDefault true the ListView paints
            /// this subitem with its normal look, so a handler can custom-draw some columns and
            /// leave the rest to the control.
            /// </summary>
            internal static void SetSubItemDrawDefault(object target, bool value)
            {
                ((DrawListViewSubItemEventArgs)target).DrawDefault = value;
            }

            /// <summary>
            /// This goes through IDisposable rather than Component, so it accepts any disposable
            /// object and not only components.
            /// </summary>
            internal static void DisposeObject(object target)
            {
                ((IDisposable)target).Dispose();
            }

            internal static bool IsTimerEnabled1(object target)
            {
                // A Forms timer raises Tick on the UI thread through the message loop. Read and
                // change this flag on that thread.
                return ((System.Windows.Forms.Timer)target).Enabled;
            }

            /// <summary>
            /// Stop has the same effect as setting Enabled to false. Calling it on a timer that is
            /// already stopped changes nothing.
            /// </summary>
            internal static void StopTimer1(object target)
            {
                ((System.Windows.Forms.Timer)target).Stop();
            }

            /// <summary>
            /// Component.Dispose also removes the component from its container, if it is sited in
            /// one, and raises Disposed. For a Forms timer it also stops the timer, so no Tick
            /// follows.
            /// </summary>
            internal static void DisposeComponent1(object target)
            {
                ((Component)target).Dispose();
            }

            internal static bool IsTimerEnabled2(object target)
            {
                return ((System.Windows.Forms.Timer)target).Enabled;
            }

            internal static void StopTimer2(object target)
            {
                ((System.Windows.Forms.Timer)target).Stop();
            }

            internal static void DisposeComponent2(object target)
            {
                ((Component)target).Dispose();
            }

            internal static bool IsWorkerBusy(object target)
            {
                // IsBusy stays true until the worker's completion is posted back to the creating
                // thread, so it is still true right after CancelAsync returns.
                return ((BackgroundWorker)target).IsBusy;
            }

            /// <summary>
            /// CancelAsync only sets CancellationPending, and DoWork has to check that flag and
            /// return by itself. It throws InvalidOperationException if WorkerSupportsCancellation
            /// is false.
            /// </summary>
            internal static void CancelWorker(object target)
            {
                ((BackgroundWorker)target).CancelAsync();
            }

            /// <summary>
            /// Disposing a BackgroundWorker does not end a DoWork that is still running on its
            /// thread.
            /// </summary>
            internal static void DisposeComponent3(object target)
            {
                ((Component)target).Dispose();
            }

            internal static void CollectGarbage()
            {
                // This forces a blocking collection of all generations on the calling thread.
                // Finalizers it queues run later unless the caller also waits for pending
                // finalizers.
                GC.Collect();
            }

            /// <summary>
            /// The nested class can call the protected Dispose(bool) through a DiskUtilityApp
            /// instance. True is the explicit path, where managed resources may be released. False
            /// is the finalizer path, where other managed objects must not be touched.
            /// </summary>
            internal static void DisposeContainer(object target, bool value)
            {
                ((DiskUtilityApp)target).Dispose(value);
            }

            /// <summary>
            /// Each SuspendLayout must be matched by a ResumeLayout on the same control. Calls nest
            /// as a count, and layout stays off until the count returns to zero.
            /// </summary>
            internal static void SuspendLayout1(object target)
            {
                ((Control)target).SuspendLayout();
            }

            /// <summary>
            /// While layout is suspended, changes such as Dock, Size and added children build up
            /// and are applied in one pass on ResumeLayout.
            /// </summary>
            internal static void SuspendLayout2(object target)
            {
                ((Control)target).SuspendLayout();
            }

            internal static void SuspendLayout3(object target)
            {
                ((Control)target).SuspendLayout();
            }

            internal static void SuspendLayout4(object target)
            {
                ((Control)target).SuspendLayout();
            }

            internal static void SuspendLayout5(object target)
            {
                ((Control)target).SuspendLayout();
            }

            internal static SplitterPanel GetFirstPanel1(object target)
            {
                // Panel1 always exists and cannot be replaced or removed. Child controls go into
                // its Controls collection.
                return ((SplitContainer)target).Panel1;
            }

            internal static void SuspendLayout6(object target)
            {
                ((Control)target).SuspendLayout();
            }

            internal static SplitterPanel GetSecondPanel1(object target)
            {
                // Panel2 sits to the right of Panel1 or below it, depending on Orientation.
                return ((SplitContainer)target).Panel2;
            }

            internal static void SuspendLayout7(object target)
            {
                ((Control)target).SuspendLayout();
            }

            internal static void SuspendLayout8(object target)
            {
                ((Control)target).SuspendLayout();
            }

            internal static void SuspendLayout9(object target)
            {
                ((Control)target).SuspendLayout();
            }

            internal static void SuspendLayout10(object target)
            {
                ((Control)target).SuspendLayout();
            }

            internal static void SuspendLayout11(object target)
            {
                ((Control)target).SuspendLayout();
            }

            internal static void SuspendLayout12(object target)
            {
                ((Control)target).SuspendLayout();
            }

            /// <summary>
            /// BeginInit must be followed by EndInit on the same object. Until then the component
            /// may defer checks that depend on several properties being set together.
            /// </summary>
            internal static void BeginInit(object target)
            {
                ((ISupportInitialize)target).BeginInit();
            }

            internal static void SuspendLayout13(object target)
            {
                ((Control)target).SuspendLayout();
            }

            internal static void SuspendLayout14(object target)
            {
                ((Control)target).SuspendLayout();
            }

            internal static void SuspendLayout15(object target)
            {
                ((Control)target).SuspendLayout();
            }

            internal static Color GetTransparent1()
            {
                // Color.Transparent has an alpha of 0. As a BackColor it lets the parent's
                // background show through.
                return Color.Transparent;
            }

            /// <summary>
            /// Setting a transparent BackColor throws ArgumentException on a control whose style
            /// does not allow transparent back colours.
            /// </summary>
            internal static void SetBackColor1(object target, Color value)
            {
                ((Control)target).BackColor = value;
            }

            internal static Control.ControlCollection GetControls1(object target)
            {
                // This returns the control's live collection, not a copy, so adding to it changes
                // the children at once.
                return ((Control)target).Controls;
            }

            /// <summary>
            /// Add appends the control, which places it at the bottom of the z-order. Docked
            /// siblings are laid out from the last one added to the first, so a Fill control added
            /// first takes whatever space is left over.
            /// </summary>
            internal static void AddControl1(object target, Control value)
            {
                ((Control.ControlCollection)target).Add(value);
            }

            internal static Control.ControlCollection GetControls2(object target)
            {
                // Adding a control that already has a parent moves it, because it is removed from
                // the old parent's collection first.
                return ((Control)target).Controls;
            }

            /// <summary>
            /// Adding a control to its own collection, or to the collection of one of its children,
            /// throws ArgumentException.
            /// </summary>
            internal static void AddControl2(object target, Control value)
            {
                ((Control.ControlCollection)target).Add(value);
            }

            internal static Control.ControlCollection GetControls3(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl3(object target, Control value)
            {
                ((Control.ControlCollection)target).Add(value);
            }

            internal static Control.ControlCollection GetControls4(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl4(object target, Control value)
            {
                ((Control.ControlCollection)target).Add(value);
            }

            internal static Control.ControlCollection GetControls5(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl5(object target, Control value)
            {
                ((Control.ControlCollection)target).Add(value);
            }

            internal static Control.ControlCollection GetControls6(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl6(object target, Control value)
            {
                ((Control.ControlCollection)target).Add(value);
            }

            internal static Control.ControlCollection GetControls7(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl7(object target, Control value)
            {
                ((Control.ControlCollection)target).Add(value);
            }

            internal static Control.ControlCollection GetControls8(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl8(object target, Control value)
            {
                ((Control.ControlCollection)target).Add(value);
            }

            internal static Control.ControlCollection GetControls9(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl9(object target, Control value)
            {
                ((Control.ControlCollection)target).Add(value);
            }

            /// <summary>
            /// Dock and Anchor exclude each other. Setting Dock resets Anchor, and setting Anchor
            /// resets Dock to None. While a control is docked, the parent's layout overrides any
            /// Location and Size set on it.
            /// </summary>
            internal static void SetDock1(object target, DockStyle value)
            {
                ((Control)target).Dock = value;
            }

            /// <summary>
            /// Location is measured in pixels from the top-left corner of the parent's client area.
            /// </summary>
            internal static void SetLocation1(object target, Point value)
            {
                ((Control)target).Location = value;
            }

            /// <summary>
            /// FlowLayoutPanel and TableLayoutPanel use Margin to space their children.
            /// </summary>
            internal static void SetMargin1(object target, Padding value)
            {
                ((Control)target).Margin = value;
            }

            /// <summary>
            /// Name is the key for Controls[string] and Controls.Find. Those lookups ignore case
            /// and return the first match, so a duplicate name hides the later control from keyed
            /// access.
            /// </summary>
            internal static void SetName1(object target, string value)
            {
                ((Control)target).Name = value;
            }

            /// <summary>
            /// With AutoSize on, the control may resize itself and replace this Size.
            /// </summary>
            internal static void SetSize1(object target, Size value)
            {
                ((Control)target).Size = value;
            }

            /// <summary>
            /// TabIndex orders focus among siblings only, and equal values fall back to z-order. A
            /// negative value throws ArgumentOutOfRangeException.
            /// </summary>
            internal static void SetTabIndex1(object target, int value)
            {
                ((Control)target).TabIndex = value;
            }

            /// <summary>
            /// AutoEllipsis cuts text that does not fit and ends it with an ellipsis. It has no
            /// visible effect while AutoSize lets the label grow to fit its text.
            /// </summary>
            internal static void SetAutoEllipsis(object target, bool value)
            {
                ((Label)target).AutoEllipsis = value;
            }

            internal static void SetAutoSize1(object target, bool value)
            {
                ((Control)target).AutoSize = value;
            }

            /// <summary>
            /// LinkBehavior chooses when the link text is underlined: always, only on hover, or
            /// never.
            /// </summary>
            internal static void SetLinkBehavior(object target, LinkBehavior value)
            {
                ((LinkLabel)target).LinkBehavior = value;
            }

            internal static void SetLocation2(object target, Point value)
            {
                ((Control)target).Location = value;
            }

            internal static void SetName2(object target, string value)
            {
                ((Control)target).Name = value;
            }

            internal static void SetSize2(object target, Size value)
            {
                ((Control)target).Size = value;
            }

            internal static void SetTabIndex2(object target, int value)
            {
                ((Control)target).TabIndex = value;
            }

            /// <summary>
            /// Labels leave TabStop off by default. Turning it on lets the label itself receive
            /// focus from the Tab key.
            /// </summary>
            internal static void SetLabelTabStop(object target, bool value)
            {
                ((Label)target).TabStop = value;
            }

            /// <summary>
            /// Setting Text raises TextChanged when the value differs, and on an AutoSize control
            /// it can also change the size.
            /// </summary>
            internal static void SetText1(object target, string value)
            {
                ((Control)target).Text = value;
            }

            /// <summary>
            /// A hidden control stays in its parent's collection but takes no input, and docking
            /// leaves no space for it.
            /// </summary>
            internal static void SetVisible1(object target, bool value)
            {
                ((Control)target).Visible = value;
            }

            /// <summary>
            /// Handlers are added with +=, so hooking the same delegate twice makes it run twice
            /// per click.
            /// </summary>
            internal static void AddLinkClicked(object target, LinkLabelLinkClickedEventHandler value)
            {
                ((LinkLabel)target).LinkClicked += value;
            }

            internal static void SetAnchor1(object target, AnchorStyles value)
            {
                ((Control)target).Anchor = value;
            }

            internal static Color GetTransparent2()
            {
                return Color.Transparent;
            }

            internal static void SetBackColor2(object target, Color value)
            {
                ((Control)target).BackColor = value;
            }

            internal static void SetLocation3(object target, Point value)
            {
                ((Control)target).Location = value;
            }

            internal static void SetName3(object target, string value)
            {
                ((Control)target).Name = value;
            }

            internal static void SetSize3(object target, Size value)
            {
                ((Control)target).Size = value;
            }

            internal static void SetTabIndex3(object target, int value)
            {
                ((Control)target).TabIndex = value;
            }

            internal static void SetText2(object target, string value)
            {
                ((Control)target).Text = value;
            }

            internal static void SetVisible2(object target, bool value)
            {
                ((Control)target).Visible = value;
            }

            internal static void SetAnchor2(object target, AnchorStyles value)
            {
                ((Control)target).Anchor = value;
            }

            internal static Color GetControlColor1()
            {
                // SystemColors.Control follows the user's Windows colour scheme. The background
                // therefore changes with the theme instead of keeping a fixed ARGB value.
                return SystemColors.Control;
            }

            internal static void SetBackColor3(object target, Color value)
            {
                ((Control)target).BackColor = value;
            }

            internal static void SetLocation4(object target, Point value)
            {
                ((Control)target).Location = value;
            }

            internal static void SetName4(object target, string value)
            {
                ((Control)target).Name = value;
            }

            internal static void SetSize4(object target, Size value)
            {
                ((Control)target).Size = value;
            }

            internal static void SetTabIndex4(object target, int value)
            {
                ((Control)target).TabIndex = value;
            }

            internal static void SetVisible3(object target, bool value)
            {
                ((Control)target).Visible = value;
            }

            /// <summary>
            /// Screen readers read AccessibleDescription and AccessibleName. With no name set, the
            /// accessibility layer falls back to one derived from the control's text.
            /// </summary>
            internal static void SetAccessibleDescription1(object target, string value)
            {
                ((Control)target).AccessibleDescription = value;
            }

            internal static void SetAccessibleName1(object target, string value)
            {
                ((Control)target).AccessibleName = value;
            }

            /// <summary>
            /// AccessibleRole.Default lets the control report its own role, and any other value
            /// overrides that role.
            /// </summary>
            internal static void SetAccessibleRole1(object target, AccessibleRole value)
            {
                ((Control)target).AccessibleRole = value;
            }

            /// <summary>
            /// DropDownList makes the text part read-only, so only listed items can be picked. An
            /// undefined enum value throws InvalidEnumArgumentException.
            /// </summary>
            internal static void SetDropDownStyle1(object target, ComboBoxStyle value)
            {
                ((ComboBox)target).DropDownStyle = value;
            }

            /// <summary>
            /// With FormattingEnabled on, the text shown for each item passes through the Format
            /// event and FormatString.
            /// </summary>
            internal static void SetFormattingEnabled1(object target, bool value)
            {
                ((ListControl)target).FormattingEnabled = value;
            }

            internal static void SetLocation5(object target, Point value)
            {
                ((Control)target).Location = value;
            }

            internal static void SetMargin2(object target, Padding value)
            {
                ((Control)target).Margin = value;
            }

            internal static void SetName5(object target, string value)
            {
                ((Control)target).Name = value;
            }

            internal static void SetSize5(object target, Size value)
            {
                ((Control)target).Size = value;
            }

            internal static void SetTabIndex5(object target, int value)
            {
                ((Control)target).TabIndex = value;
            }

            /// <summary>
            /// SelectedIndexChanged also fires when code sets the selection, not only when the user
            /// picks an item. The handler has to accept -1, which means nothing is selected.
            /// </summary>
            internal static void AddSelectedIndexChanged1(object target, EventHandler value)
            {
                ((ComboBox)target).SelectedIndexChanged += value;
            }

            internal static Color GetControlColor2()
            {
                return SystemColors.Control;
            }

            internal static void SetBackColor4(object target, Color value)
            {
                ((Control)target).BackColor = value;
            }

            internal static Control.ControlCollection GetControls10(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl10(object target, Control value)
            {
                ((Control.ControlCollection)target).Add(value);
            }

            internal static Control.ControlCollection GetControls11(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl11(object target, Control value)
            {
                ((Control.ControlCollection)target).Add(value);
            }

            internal static Control.ControlCollection GetControls12(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl12(object target, Control value)
            {
                ((Control.ControlCollection)target).Add(value);
            }

            internal static void SetLocation6(object target, Point value)
            {
                ((Control)target).Location = value;
            }

            internal static void SetName6(object target, string value)
            {
                ((Control)target).Name = value;
            }

            internal static void SetSize6(object target, Size value)
            {
                ((Control)target).Size = value;
            }

            internal static void SetTabIndex6(object target, int value)
            {
                ((Control)target).TabIndex = value;
            }

            internal static void SetVisible4(object target, bool value)
            {
                ((Control)target).Visible = value;
            }

            internal static Color GetTransparent3()
            {
                return Color.Transparent;
            }

            internal static void SetBackColor5(object target, Color value)
            {
                ((Control)target).BackColor = value;
            }

            internal static Cursor GetHandCursor1()
            {
                // Cursors.Hand is a shared instance owned by the framework, so a control that uses
                // it must not dispose it.
                return Cursors.Hand;
            }

            internal static void SetCursor1(object target, Cursor value)
            {
                ((Control)target).Cursor = value;
            }

            internal static FlatButtonAppearance GetFlatAppearance1(object target)
            {
                // FlatAppearance is a live object owned by the button, and changes made through it
                // apply directly to that button.
                return ((ButtonBase)target).FlatAppearance;
            }

            internal static Color GetControlColor3()
            {
                return SystemColors.Control;
            }

            /// <summary>
            /// BorderColor only shows when FlatStyle is Flat. Assigning Color.Transparent to it
            /// throws NotSupportedException.
            /// </summary>
            internal static void SetBorderColor1(object target, Color value)
            {
                ((FlatButtonAppearance)target).BorderColor = value;
            }

            /// <summary>
            /// Flat and Popup draw the button without visual styles, while Standard and System
            /// bring themed drawing back.
            /// </summary>
            internal static void SetFlatStyle1(object target, FlatStyle value)
            {
                ((ButtonBase)target).FlatStyle = value;
            }

            internal static void SetLocation7(object target, Point value)
            {
                ((Control)target).Location = value;
            }

            internal static void SetMargin3(object target, Padding value)
            {
                ((Control)target).Margin = value;
            }

            internal static void SetName7(object target, string value)
            {
                ((Control)target).Name = value;
            }

            internal static void SetSize7(object target, Size value)
            {
                ((Control)target).Size = value;
            }

            internal static void SetTabIndex7(object target, int value)
            {
                ((Control)target).TabIndex = value;
            }

            /// <summary>
            /// When this is true and visual styles are on, the themed background is drawn in place
            /// of BackColor.
            /// </summary>
            internal static void SetUseVisualStyleBackColor1(object target, bool value)
            {
                ((ButtonBase)target).UseVisualStyleBackColor = value;
            }

            /// <summary>
            /// Click is raised for mouse clicks, and also for Enter or Space while the button has
            /// focus.
            /// </summary>
            internal static void AddClick1(object target, EventHandler value)
            {
                ((Control)target).Click += value;
            }

            internal static void SetAnchor3(object target, AnchorStyles value)
            {
                ((Control)target).Anchor = value;
            }

            internal static void SetAutoSize2(object target, bool value)
            {
                ((Control)target).AutoSize = value;
            }

            internal static Color GetTransparent4()
            {
                return Color.Transparent;
            }

            internal static void SetBackColor6(object target, Color value)
            {
                ((Control)target).BackColor = value;
            }

            internal static Color GetControlTextColor()
            {
                return SystemColors.ControlText;
            }

            internal static void SetForeColor(object target, Color value)
            {
                ((Control)target).ForeColor = value;
            }

            internal static void SetLocation8(object target, Point value)
            {
                ((Control)target).Location = value;
            }

            internal static void SetName8(object target, string value)
            {
                ((Control)target).Name = value;
            }

            internal static void SetSize8(object target, Size value)
            {
                ((Control)target).Size = value;
            }

            internal static void SetTabIndex8(object target, int value)
            {
                ((Control)target).TabIndex = value;
            }

            internal static void SetText3(object target, string value)
            {
                ((Control)target).Text = value;
            }

            /// <summary>
            /// TextAlign positions the text within the label's bounds. It only has a visible effect
            /// when the label is larger than its text, for example with AutoSize off.
            /// </summary>
            internal static void SetLabelTextAlign(object target, ContentAlignment value)
            {
                ((Label)target).TextAlign = value;
            }

            /// <summary>
            /// With UseMnemonic on, an ampersand in Text marks the access key and is not drawn, and
            /// "&amp;&amp;" shows a single ampersand. With it off, every ampersand is drawn as
            /// typed.
            /// </summary>
            internal static void SetUseMnemonic(object target, bool value)
            {
                ((Label)target).UseMnemonic = value;
            }

            internal static void SetAnchor4(object target, AnchorStyles value)
            {
                ((Control)target).Anchor = value;
            }

            internal static Color GetTransparent5()
            {
                return Color.Transparent;
            }

            internal static void SetBackColor7(object target, Color value)
            {
                ((Control)target).BackColor = value;
            }

            internal static Cursor GetHandCursor2()
            {
                return Cursors.Hand;
            }

            internal static void SetCursor2(object target, Cursor value)
            {
                ((Control)target).Cursor = value;
            }

            internal static FlatButtonAppearance GetFlatAppearance2(object target)
            {
                return ((ButtonBase)target).FlatAppearance;
            }

            internal static Color GetControlColor4()
            {
                return SystemColors.Control;
            }

            internal static void SetBorderColor2(object target, Color value)
            {
                ((FlatButtonAppearance)target).BorderColor = value;
            }

            internal static void SetFlatStyle2(object target, FlatStyle value)
            {
                ((ButtonBase)target).FlatStyle = value;
            }

            internal static void SetLocation9(object target, Point value)
            {
                ((Control)target).Location = value;
            }

            internal static void SetMargin4(object target, Padding value)
            {
                ((Control)target).Margin = value;
            }

            internal static void SetName9(object target, string value)
            {
                ((Control)target).Name = value;
            }

            internal static void SetSize9(object target, Size value)
            {
                ((Control)target).Size = value;
            }

            internal static void SetTabIndex9(object target, int value)
            {
                ((Control)target).TabIndex = value;
            }

            internal static void SetUseVisualStyleBackColor2(object target, bool value)
            {
                ((ButtonBase)target).UseVisualStyleBackColor = value;
            }

            internal static void AddClick2(object target, EventHandler value)
            {
                ((Control)target).Click += value;
            }

            internal static void SetAccessibleDescription2(object target, string value)
            {
                ((Control)target).AccessibleDescription = value;
            }

            internal static void SetAccessibleName2(object target, string value)
            {
                ((Control)target).AccessibleName = value;
            }

            internal static void SetAccessibleRole2(object target, AccessibleRole value)
            {
                ((Control)target).AccessibleRole = value;
            }

            internal static void SetAutoSize3(object target, bool value)
            {
                ((Control)target).AutoSize = value;
            }

            internal static Color GetTransparent6()
            {
                return Color.Transparent;
            }

            internal static void SetBackColor8(object target, Color value)
            {
                ((Control)target).BackColor = value;
            }

            /// <summary>
            /// CheckAlign places the box within the control's bounds, separately from where the
            /// text goes.
            /// </summary>
            internal static void SetCheckAlign(object target, ContentAlignment value)
            {
                ((CheckBox)target).CheckAlign = value;
            }

            /// <summary>
            /// Checked and CheckState are linked. Checked true gives CheckState.Checked, false
            /// gives Unchecked, and Indeterminate reads back as Checked true. Setting either one
            /// after the CheckStateChanged handler is attached runs that handler.
            /// </summary>
            internal static void SetChecked(object target, bool value)
            {
                ((CheckBox)target).Checked = value;
            }

            internal static void SetCheckState(object target, CheckState value)
            {
                ((CheckBox)target).CheckState = value;
            }

            internal static void SetLocation10(object target, Point value)
            {
                ((Control)target).Location = value;
            }

            internal static void SetMargin5(object target, Padding value)
            {
                ((Control)target).Margin = value;
            }

            internal static void SetName10(object target, string value)
            {
                ((Control)target).Name = value;
            }

            /// <summary>
            /// Padding is the space inside the control between its edge and its content, while
            /// Margin is the space outside it.
            /// </summary>
            internal static void SetPadding(object target, Padding value)
            {
                ((Control)target).Padding = value;
            }

            internal static void SetSize10(object target, Size value)
            {
                ((Control)target).Size = value;
            }

            internal static void SetTabIndex10(object target, int value)
            {
                ((Control)target).TabIndex = value;
            }

            /// <summary>
            /// Tag is free storage that the framework never reads. Code reading it must cast it
            /// back to whatever type was stored.
            /// </summary>
            internal static void SetTag(object target, object value)
            {
                ((Control)target).Tag = value;
            }

            /// <summary>
            /// This is ButtonBase.TextAlign, not Label's. On a CheckBox it positions the text
            /// independently of CheckAlign.
            /// </summary>
            internal static void SetButtonTextAlign(object target, ContentAlignment value)
            {
                ((ButtonBase)target).TextAlign = value;
            }

            internal static void SetUseVisualStyleBackColor3(object target, bool value)
            {
                ((ButtonBase)target).UseVisualStyleBackColor = value;
            }

            /// <summary>
            /// CheckStateChanged fires on every state change, including moves to and from
            /// Indeterminate. CheckedChanged does not fire when the state moves between Checked and
            /// Indeterminate.
            /// </summary>
            internal static void AddCheckStateChanged(object target, EventHandler value)
            {
                ((CheckBox)target).CheckStateChanged += value;
            }

            internal static void SetAccessibleDescription3(object target, string value)
            {
                ((Control)target).AccessibleDescription = value;
            }

            internal static void SetAccessibleName3(object target, string value)
            {
                ((Control)target).AccessibleName = value;
            }

            internal static void SetAccessibleRole3(object target, AccessibleRole value)
            {
                ((Control)target).AccessibleRole = value;
            }

            internal static void SetAutoSize4(object target, bool value)
            {
                ((Control)target).AutoSize = value;
            }

            internal static Color GetLightBlue()
            {
                // LightBlue is a fixed colour and does not follow the Windows colour scheme,
                // unlike SystemColors values.
                return Color.LightBlue;
            }

            internal static void SetLocation11(object target, Point value)
            {
                ((Control)target).Location = value;
            }

            internal static void SetName11(object target, string value)
            {
                ((Control)target).Name = value;
            }

            internal static void SetSize11(object target, Size value)
            {
                ((Control)target).Size = value;
            }

            internal static void SetTabIndex11(object target, int value)
            {
                ((Control)target).TabIndex = value;
            }

            internal static void SetText4(object target, string value)
            {
                ((Control)target).Text = value;
            }

            /// <summary>
            /// TextImageRelation only matters when the button has an image. It decides whether the
            /// text sits beside, above, below or over that image.
            /// </summary>
            internal static void SetTextImageRelation(object target, TextImageRelation value)
            {
                ((ButtonBase)target).TextImageRelation = value;
            }

            internal static void AddClick3(object target, EventHandler value)
            {
                ((Control)target).Click += value;
            }

            internal static void SetAccessibleDescription4(object target, string value)
            {
                ((Control)target).AccessibleDescription = value;
            }

            internal static void SetAccessibleName4(object target, string value)
            {
                ((Control)target).AccessibleName = value;
            }

            internal static void SetAccessibleRole4(object target, AccessibleRole value)
            {
                ((Control)target).AccessibleRole = value;
            }

            internal static void SetDropDownStyle2(object target, ComboBoxStyle value)
            {
                ((ComboBox)target).DropDownStyle = value;
            }

            internal static void SetFormattingEnabled2(object target, bool value)
            {
                ((ListControl)target).FormattingEnabled = value;
            }

            internal static void SetLocation12(object target, Point value)
            {
                ((Control)target).Location = value;
            }

            internal static void SetName12(object target, string value)
            {
                ((Control)target).Name = value;
            }

            internal static void SetSize12(object target, Size value)
            {
                ((Control)target).Size = value;
            }

            internal static void SetTabIndex12(object target, int value)
            {
                ((Control)target).TabIndex = value;
            }

            internal static void AddSelectedIndexChanged2(object target, EventHandler value)
            {
                ((ComboBox)target).SelectedIndexChanged += value;
            }

            internal static void SetAnchor5(object target, AnchorStyles value)
            {
                ((Control)target).Anchor = value;
            }

            internal static Control.ControlCollection GetControls13(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl13(object target, Control value)
            {
                ((Control.ControlCollection)target).Add(value);
            }

            internal static void SetLocation13(object target, Point value)
            {
                ((Control)target).Location = value;
            }

            internal static void SetName13(object target, string value)
            {
                ((Control)target).Name = value;
            }

            internal static void SetSize13(object target, Size value)
            {
                ((Control)target).Size = value;
            }

            internal static void SetTabIndex13(object target, int value)
            {
                ((Control)target).TabIndex = value;
            }

            internal static void SetAccessibleDescription5(object target, string value)
            {
                ((Control)target).AccessibleDescription = value;
            }

            internal static void SetAccessibleName5(object target, string value)
            {
                ((Control)target).AccessibleName = value;
            }

            internal static void SetAccessibleRole5(object target, AccessibleRole value)
            {
                ((Control)target).AccessibleRole = value;
            }

            internal static Control.ControlCollection GetControls14(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl14(object target, Control value)
            {
                ((Control.ControlCollection)target).Add(value);
            }

            internal static Control.ControlCollection GetControls15(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl15(object target, Control value)
            {
                ((Control.ControlCollection)target).Add(value);
            }

            internal static void SetDock2(object target, DockStyle value)
            {
                ((Control)target).Dock = value;
            }

            internal static void SetLocation14(object target, Point value)
            {
                ((Control)target).Location = value;
            }

            internal static Color GetTransparent7()
            {
                return Color.Transparent;
            }

            internal static void SetName14(object target, string value)
            {
                ((Control)target).Name = value;
            }

            /// <summary>
            /// SelectedIndex must be -1 or greater, otherwise it throws
            /// ArgumentOutOfRangeException. Setting it after the Selected and Deselecting handlers
            /// are attached runs them, and Deselecting can veto the change.
            /// </summary>
            internal static void SetSelectedTabIndex(object target, int value)
            {
                ((TabControl)target).SelectedIndex = value;
            }

            internal static void SetSize14(object target, Size value)
            {
                ((Control)target).Size = value;
            }

            internal static void SetTabIndex14(object target, int value)
            {
                ((Control)target).TabIndex = value;
            }

            /// <summary>
            /// Selected is raised after the new page has become current.
            /// </summary>
            internal static void AddTabSelected(object target, TabControlEventHandler value)
            {
                ((TabControl)target).Selected += value;
            }

            /// <summary>
            /// Deselecting runs before the current page is left. Setting e.Cancel keeps that page
            /// selected.
            /// </summary>
            internal static void AddTabDeselecting(object target, TabControlCancelEventHandler value)
            {
                ((TabControl)target).Deselecting += value;
            }

            internal static void SetAccessibleDescription6(object target, string value)
            {
                ((Control)target).AccessibleDescription = value;
            }

            internal static void SetAccessibleName6(object target, string value)
            {
                ((Control)target).AccessibleName = value;
            }

            internal static void SetAccessibleRole6(object target, AccessibleRole value)
            {
                ((Control)target).AccessibleRole = value;
            }

            internal static Control.ControlCollection GetControls16(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl16(object target, Control value)
            {
                ((Control.ControlCollection)target).Add(value);
            }

            /// <summary>
            /// The owning TabControl sizes and places its pages to fit its display area, so it
            /// overwrites this Location.
            /// </summary>
            internal static void SetTabPageLocation(object target, Point value)
            {
                ((TabPage)target).Location = value;
            }

            internal static void SetMargin6(object target, Padding value)
            {
                ((Control)target).Margin = value;
            }

            internal static void SetName15(object target, string value)
            {
                ((Control)target).Name = value;
            }

            internal static void SetSize15(object target, Size value)
            {
                ((Control)target).Size = value;
            }

            internal static void SetTabPageTabIndex(object target, int value)
            {
                ((TabPage)target).TabIndex = value;
            }

            /// <summary>
            /// With visual styles on, the page background is drawn in the theme's tab colour
            /// instead of BackColor.
            /// </summary>
            internal static void SetTabPageUseVisualStyleBackColor(object target, bool value)
            {
                ((TabPage)target).UseVisualStyleBackColor = value;
            }

            internal static void SetSplitDock(object target, DockStyle value)
            {
                ((SplitContainer)target).Dock = value;
            }

            /// <summary>
            /// IsSplitterFixed stops the user from dragging the splitter, but code can still set
            /// SplitterDistance.
            /// </summary>
            internal static void SetSplitterFixed(object target, bool value)
            {
                ((SplitContainer)target).IsSplitterFixed = value;
            }

            internal static void SetLocation15(object target, Point value)
            {
                ((Control)target).Location = value;
            }

            internal static void SetMargin7(object target, Padding value)
            {
                ((Control)target).Margin = value;
            }

            internal static void SetName16(object target, string value)
            {
                ((Control)target).Name = value;
            }

            /// <summary>
            /// Vertical places the two panels side by side with an upright splitter, and Horizontal
            /// stacks them.
            /// </summary>
            internal static void SetOrientation(object target, Orientation value)
            {
                ((SplitContainer)target).Orientation = value;
            }

            internal static SplitterPanel GetFirstPanel2(object target)
            {
                // Panel1 is the left panel or the top panel, depending on Orientation.
                return ((SplitContainer)target).Panel1;
            }

            internal static Color GetWhite()
            {
                // White is a fixed colour and ignores the Windows colour scheme.
                return Color.White;
            }

            internal static void SetBackColor9(object target, Color value)
            {
                ((Control)target).BackColor = value;
            }

            internal static SplitterPanel GetFirstPanel3(object target)
            {
                return ((SplitContainer)target).Panel1;
            }

            internal static Control.ControlCollection GetControls17(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl17(object target, Control value)
            {
                ((Control.ControlCollection)target).Add(value);
            }

            internal static SplitterPanel GetSecondPanel2(object target)
            {
                return ((SplitContainer)target).Panel2;
            }

            internal static Control.ControlCollection GetControls18(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl18(object target, Control value)
            {
                ((Control.ControlCollection)target).Add(value);
            }

            internal static void SetSize16(object target, Size value)
            {
                ((Control)target).Size = value;
            }

            /// <summary>
            /// SplitterDistance is counted in pixels from the left or top edge. It must lie between
            /// Panel1MinSize and the container's width or height minus Panel2MinSize and
            /// SplitterWidth, or it throws. SplitContainer defers that check between BeginInit and
            /// EndInit. Example: a vertical split 400 wide with Panel2MinSize 25 and SplitterWidth
            /// 4 allows at most 371, so set Size before the distance.
            /// </summary>
            internal static void SetSplitterDistance(object target, int value)
            {
                ((SplitContainer)target).SplitterDistance = value;
            }

            internal static void SetTabIndex15(object target, int value)
            {
                ((Control)target).TabIndex = value;
            }

            /// <summary>
            /// With TabStop off, Tab skips the splitter itself, but the controls inside its panels
            /// can still be reached.
            /// </summary>
            internal static void SetSplitTabStop(object target, bool value)
            {
                ((SplitContainer)target).TabStop = value;
            }

            internal static Color GetTransparent8()
            {
                return Color.Transparent;
            }

            internal static void SetBackColor10(object target, Color value)
            {
                ((Control)target).BackColor = value;
            }

            internal static Control.ControlCollection GetControls19(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl19(object target, Control value)
            {
                ((Control.ControlCollection)target).Add(value);
            }

            internal static Control.ControlCollection GetControls20(object target)
            {
                return ((Control)target).Controls;
            }
        }
    }
}
