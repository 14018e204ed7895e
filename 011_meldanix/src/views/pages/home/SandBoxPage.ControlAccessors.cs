/*
 * Builds a Windows Forms page's control tree and applies layout, identity and appearance settings
 * to its controls, with one property assignment or one collection add per static method. Each
 * method that receives a control or collection takes it as object and casts it to the Windows
 * Forms type that declares the member. A wrong type therefore throws InvalidCastException, and a
 * null argument throws NullReferenceException on the member access. A caller passes a parent to a
 * GetControls method and hands the returned collection, together with a child, to an AddControl
 * method; the setters then place, size, label and style each control. The class holds no fields,
 * so calls share no state beyond the controls themselves, and the only ordering that matters is
 * the one Windows Forms imposes, such as Anchor against Dock and AutoSize against Size.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace meldanix.views.pages.home
{
    public partial class SandBoxPage : UserControl
    {
        internal partial class ControlAccessors
        {
            /// <summary>
            /// Returns the parent's own child collection rather than a copy, so anything later
            /// added through an AddControl method shows up at once in the parent's Controls and in
            /// its layout.
            /// </summary>
            internal static Control.ControlCollection GetControls1(object target)
            {
                return ((Control)target).Controls;
            }

            /// <summary>
            /// Appends the child at the end of the collection's index order. Index 0 is the front
            /// of the z-order, so a child added later is drawn behind siblings added earlier
            /// wherever they overlap.
            /// </summary>
            internal static void AddControl1(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            /// <summary>
            /// Calling this twice for the same target yields the same collection object, since a
            /// control keeps one child collection for its lifetime.
            /// </summary>
            internal static Control.ControlCollection GetControls2(object target)
            {
                return ((Control)target).Controls;
            }

            /// <summary>
            /// A control can have only one parent. If the child already sits in another control's
            /// collection, adding it here removes it from that one first, so the same child never
            /// appears under two parents.
            /// </summary>
            internal static void AddControl2(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            /// <summary>
            /// Works for any Control subclass, including a TabControl, a TabPage or a
            /// FlowLayoutPanel, because Controls is declared on Control itself.
            /// </summary>
            internal static Control.ControlCollection GetControls3(object target)
            {
                return ((Control)target).Controls;
            }

            /// <summary>
            /// Adding a child raises the parent's ControlAdded event and triggers a layout pass, so
            /// from here on Anchor and Dock settings on the child take effect relative to this
            /// parent.
            /// </summary>
            internal static void AddControl3(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            /// <summary>
            /// Controls never returns null for a Control; an empty collection is created on first
            /// access, so the result can be passed straight to an AddControl method.
            /// </summary>
            internal static Control.ControlCollection GetControls4(object target)
            {
                return ((Control)target).Controls;
            }

            /// <summary>
            /// When the collection belongs to a TabControl, it accepts only TabPage objects and
            /// throws ArgumentException for anything else; pages become tabs in the order they are
            /// added.
            /// </summary>
            internal static void AddControl4(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls5(object target)
            {
                return ((Control)target).Controls;
            }

            /// <summary>
            /// When the parent is a FlowLayoutPanel, the order of Add calls is the order in which
            /// the panel lays its children out along its flow direction.
            /// </summary>
            internal static void AddControl5(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls6(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl6(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls7(object target)
            {
                return ((Control)target).Controls;
            }

            /// <summary>
            /// Children of a TabPage are positioned relative to the page's client area, not the
            /// TabControl's, so Location values given to them are page-local.
            /// </summary>
            internal static void AddControl7(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls8(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl8(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls9(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl9(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            /// <summary>
            /// Once the page is inside a TabControl, that control sizes and positions its pages to
            /// its own display rectangle, so this value is usually replaced by the TabControl's
            /// layout.
            /// </summary>
            internal static void SetTabPageLocation1(object target, Point value)
            {
                ((TabPage)target).Location = value;
            }

            /// <summary>
            /// Name is what the string indexer of a ControlCollection and Controls.Find match
            /// against. Windows Forms does not reject duplicate names, and the indexer returns the
            /// first sibling whose name matches.
            /// </summary>
            internal static void SetName1(object target, string value)
            {
                ((Control)target).Name = value;
            }

            /// <summary>
            /// The requested size is clamped to the control's MinimumSize and MaximumSize where
            /// those are set, so the resulting Size can differ from the value passed.
            /// </summary>
            internal static void SetSize1(object target, Size value)
            {
                ((Control)target).Size = value;
            }

            /// <summary>
            /// A negative value throws ArgumentOutOfRangeException. Within one parent, lower values
            /// receive focus first when the user presses Tab.
            /// </summary>
            internal static void SetTabPageTabIndex1(object target, int value)
            {
                ((TabPage)target).TabIndex = value;
            }

            /// <summary>
            /// On a TabPage the text is the caption of its tab header. A null value is stored as an
            /// empty string.
            /// </summary>
            internal static void SetText1(object target, string value)
            {
                ((Control)target).Text = value;
            }

            /// <summary>
            /// With true and visual styles enabled in the application, the page paints the themed
            /// tab-page background and ignores BackColor. With false, or without visual styles,
            /// BackColor is used.
            /// </summary>
            internal static void SetTabPageUseVisualStyleBackColor1(object target, bool value)
            {
                ((TabPage)target).UseVisualStyleBackColor = value;
            }

            internal static Control.ControlCollection GetControls10(object target)
            {
                return ((Control)target).Controls;
            }

            /// <summary>
            /// Add keeps the Location, Size and other properties set on the child before the call
            /// and interprets them relative to the new parent.
            /// </summary>
            internal static void AddControl10(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls11(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl11(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls12(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl12(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls13(object target)
            {
                return ((Control)target).Controls;
            }

            /// <summary>
            /// Docking is resolved in z-order, so the sequence of Add calls for docked siblings
            /// decides which of them claims an edge of the parent first.
            /// </summary>
            internal static void AddControl13(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls14(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl14(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls15(object target)
            {
                return ((Control)target).Controls;
            }

            /// <summary>
            /// Add does not check for overlap with siblings. Two children given intersecting bounds
            /// are simply drawn in z-order.
            /// </summary>
            internal static void AddControl15(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static void SetTabPageLocation2(object target, Point value)
            {
                ((TabPage)target).Location = value;
            }

            internal static void SetName2(object target, string value)
            {
                ((Control)target).Name = value;
            }

            /// <summary>
            /// Padding insets the area given to docked children. For example, a 200 by 100 page
            /// with a Padding of 3 on every side gives a Dock Fill child 194 by 94. Children placed
            /// only by Location are not moved by it.
            /// </summary>
            internal static void SetPadding1(object target, Padding value)
            {
                ((Control)target).Padding = value;
            }

            /// <summary>
            /// Size covers the whole control, including borders and, on a scrollable control, the
            /// space taken by its scroll bars, so the inner client area is smaller.
            /// </summary>
            internal static void SetSize2(object target, Size value)
            {
                ((Control)target).Size = value;
            }

            internal static void SetTabPageTabIndex2(object target, int value)
            {
                ((TabPage)target).TabIndex = value;
            }

            internal static void SetText2(object target, string value)
            {
                ((Control)target).Text = value;
            }

            internal static void SetTabPageUseVisualStyleBackColor2(object target, bool value)
            {
                ((TabPage)target).UseVisualStyleBackColor = value;
            }

            /// <summary>
            /// With AutoSize true the control sizes itself to fit its content, so a Size assigned
            /// afterwards can be overridden, and changing Text later resizes it.
            /// </summary>
            internal static void SetAutoSize1(object target, bool value)
            {
                ((Control)target).AutoSize = value;
            }

            /// <summary>
            /// Coordinates are pixels from the top-left of the parent's client area. For example,
            /// Point(12, 40) puts the control's corner 12 pixels right of and 40 pixels below that
            /// origin.
            /// </summary>
            internal static void SetLocation1(object target, Point value)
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

            /// <summary>
            /// Siblings with equal TabIndex values are visited in z-order, so two controls given
            /// the same number follow their collection order.
            /// </summary>
            internal static void SetTabIndex1(object target, int value)
            {
                ((Control)target).TabIndex = value;
            }

            /// <summary>
            /// Radio buttons that share a parent form one mutually exclusive group, so checking one
            /// unchecks its siblings when AutoCheck is on. TabStop decides whether the Tab key can
            /// land on this button.
            /// </summary>
            internal static void SetRadioButtonTabStop1(object target, bool value)
            {
                ((RadioButton)target).TabStop = value;
            }

            /// <summary>
            /// On buttons and labels an ampersand in Text marks a mnemonic: the next character is
            /// underlined and Alt plus that character activates the control, while a doubled
            /// ampersand shows a literal one.
            /// </summary>
            internal static void SetText3(object target, string value)
            {
                ((Control)target).Text = value;
            }

            /// <summary>
            /// Casting to ButtonBase lets one setter serve buttons, check boxes and radio buttons,
            /// which all get this property from that base class. Tab pages go through a separate
            /// setter that casts to TabPage.
            /// </summary>
            internal static void SetButtonUseVisualStyleBackColor1(object target, bool value)
            {
                ((ButtonBase)target).UseVisualStyleBackColor = value;
            }

            internal static void SetAutoSize2(object target, bool value)
            {
                ((Control)target).AutoSize = value;
            }

            internal static void SetLocation2(object target, Point value)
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

            internal static void SetTabIndex2(object target, int value)
            {
                ((Control)target).TabIndex = value;
            }

            internal static void SetText4(object target, string value)
            {
                ((Control)target).Text = value;
            }

            internal static void SetButtonUseVisualStyleBackColor2(object target, bool value)
            {
                ((ButtonBase)target).UseVisualStyleBackColor = value;
            }

            /// <summary>
            /// If the parent is a FlowLayoutPanel, the panel ignores this value and places the
            /// control after its previous sibling along the flow direction.
            /// </summary>
            internal static void SetLocation3(object target, Point value)
            {
                ((Control)target).Location = value;
            }

            internal static void SetName5(object target, string value)
            {
                ((Control)target).Name = value;
            }

            internal static void SetSize5(object target, Size value)
            {
                ((Control)target).Size = value;
            }

            internal static void SetTabIndex3(object target, int value)
            {
                ((Control)target).TabIndex = value;
            }

            internal static void SetButtonUseVisualStyleBackColor3(object target, bool value)
            {
                ((ButtonBase)target).UseVisualStyleBackColor = value;
            }

            internal static Control.ControlCollection GetControls16(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl16(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls17(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl17(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static void SetTabPageLocation3(object target, Point value)
            {
                ((TabPage)target).Location = value;
            }

            internal static void SetName6(object target, string value)
            {
                ((Control)target).Name = value;
            }

            internal static void SetPadding2(object target, Padding value)
            {
                ((Control)target).Padding = value;
            }

            internal static void SetSize6(object target, Size value)
            {
                ((Control)target).Size = value;
            }

            internal static void SetTabPageTabIndex3(object target, int value)
            {
                ((TabPage)target).TabIndex = value;
            }

            /// <summary>
            /// Changing a tab page's Text after it is in a TabControl updates the tab header, whose
            /// width follows the text when the TabControl sizes tabs to their captions.
            /// </summary>
            internal static void SetText5(object target, string value)
            {
                ((Control)target).Text = value;
            }

            internal static void SetTabPageUseVisualStyleBackColor3(object target, bool value)
            {
                ((TabPage)target).UseVisualStyleBackColor = value;
            }

            internal static void SetLocation4(object target, Point value)
            {
                ((Control)target).Location = value;
            }

            internal static void SetName7(object target, string value)
            {
                ((Control)target).Name = value;
            }

            internal static void SetSize7(object target, Size value)
            {
                ((Control)target).Size = value;
            }

            internal static void SetTabIndex4(object target, int value)
            {
                ((Control)target).TabIndex = value;
            }

            internal static void SetText6(object target, string value)
            {
                ((Control)target).Text = value;
            }

            internal static void SetButtonUseVisualStyleBackColor4(object target, bool value)
            {
                ((ButtonBase)target).UseVisualStyleBackColor = value;
            }

            /// <summary>
            /// The handler is combined into the Click event's invocation list, so attaching the
            /// same handler twice makes it run twice per click. For a button, Click is also raised
            /// by Enter or Space while it has focus, and by PerformClick.
            /// </summary>
            internal static void AddClickHandler1(object target, EventHandler handler)
            {
                ((Control)target).Click += handler;
            }

            /// <summary>
            /// Anchoring keeps the distances to the chosen parent edges constant as the parent
            /// resizes. For example, a control anchored Top and Right at X 300 with width 100 in a
            /// 500-pixel-wide parent keeps a 100-pixel right margin, so when the parent grows to
            /// 600 its X becomes 400.
            /// </summary>
            internal static void SetAnchor1(object target, AnchorStyles value)
            {
                ((Control)target).Anchor = value;
            }

            /// <summary>
            /// With AutoScroll true, scroll bars appear as soon as children extend past the client
            /// area, so content larger than the panel stays reachable instead of being clipped.
            /// </summary>
            internal static void SetAutoScroll1(object target, bool value)
            {
                ((ScrollableControl)target).AutoScroll = value;
            }

            /// <summary>
            /// FlowDirection sets the axis and sense in which the panel places children one after
            /// another. With TopDown each child goes below the previous one, and wrapping, if
            /// enabled, starts a new column.
            /// </summary>
            internal static void SetFlowDirection(object target, FlowDirection value)
            {
                ((FlowLayoutPanel)target).FlowDirection = value;
            }

            internal static void SetLocation5(object target, Point value)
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

            internal static void SetTabIndex5(object target, int value)
            {
                ((Control)target).TabIndex = value;
            }

            /// <summary>
            /// Color is a struct, so each caller receives its own copy of the named black value,
            /// ready to pass to a BackColor setter.
            /// </summary>
            internal static Color GetBlack()
            {
                return Color.Black;
            }

            /// <summary>
            /// BackColor is ambient: children that never set their own BackColor take this one, so
            /// a dark parent also darkens such children.
            /// </summary>
            internal static void SetBackColor1(object target, Color value)
            {
                ((Control)target).BackColor = value;
            }

            internal static void SetTabPageLocation4(object target, Point value)
            {
                ((TabPage)target).Location = value;
            }

            internal static void SetName9(object target, string value)
            {
                ((Control)target).Name = value;
            }

            internal static void SetPadding3(object target, Padding value)
            {
                ((Control)target).Padding = value;
            }

            internal static void SetSize9(object target, Size value)
            {
                ((Control)target).Size = value;
            }

            internal static void SetTabPageTabIndex4(object target, int value)
            {
                ((TabPage)target).TabIndex = value;
            }

            internal static void SetText7(object target, string value)
            {
                ((Control)target).Text = value;
            }

            internal static void SetTabPageUseVisualStyleBackColor4(object target, bool value)
            {
                ((TabPage)target).UseVisualStyleBackColor = value;
            }

            internal static Control.ControlCollection GetControls18(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl18(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls19(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl19(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static void SetTabPageLocation5(object target, Point value)
            {
                ((TabPage)target).Location = value;
            }

            internal static void SetName10(object target, string value)
            {
                ((Control)target).Name = value;
            }

            internal static void SetPadding4(object target, Padding value)
            {
                ((Control)target).Padding = value;
            }

            internal static void SetSize10(object target, Size value)
            {
                ((Control)target).Size = value;
            }

            internal static void SetTabPageTabIndex5(object target, int value)
            {
                ((TabPage)target).TabIndex = value;
            }

            internal static void SetText8(object target, string value)
            {
                ((Control)target).Text = value;
            }

            internal static void SetTabPageUseVisualStyleBackColor5(object target, bool value)
            {
                ((TabPage)target).UseVisualStyleBackColor = value;
            }

            internal static Control.ControlCollection GetControls20(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl20(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls21(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl21(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls22(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl22(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls23(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl23(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls24(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl24(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls25(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl25(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static void SetTabPageLocation6(object target, Point value)
            {
                ((TabPage)target).Location = value;
            }

            /// <summary>
            /// Name is never shown to the user, so changing it leaves the display unchanged and
            /// affects only lookups by name.
            /// </summary>
            internal static void SetName11(object target, string value)
            {
                ((Control)target).Name = value;
            }

            internal static void SetSize11(object target, Size value)
            {
                ((Control)target).Size = value;
            }

            internal static void SetTabPageTabIndex6(object target, int value)
            {
                ((TabPage)target).TabIndex = value;
            }

            internal static void SetText9(object target, string value)
            {
                ((Control)target).Text = value;
            }

            internal static void SetTabPageUseVisualStyleBackColor6(object target, bool value)
            {
                ((TabPage)target).UseVisualStyleBackColor = value;
            }

            /// <summary>
            /// Anchor and Dock exclude each other. Assigning an anchor resets Dock to None, and a
            /// later Dock assignment resets Anchor to Top and Left.
            /// </summary>
            internal static void SetAnchor2(object target, AnchorStyles value)
            {
                ((Control)target).Anchor = value;
            }

            internal static void SetLocation6(object target, Point value)
            {
                ((Control)target).Location = value;
            }

            internal static void SetName12(object target, string value)
            {
                ((Control)target).Name = value;
            }

            /// <summary>
            /// For an anchored control, this size and its Location set the margins that anchoring
            /// then preserves, so changing either later establishes new margins.
            /// </summary>
            internal static void SetSize12(object target, Size value)
            {
                ((Control)target).Size = value;
            }

            internal static void SetTabIndex6(object target, int value)
            {
                ((Control)target).TabIndex = value;
            }

            internal static void SetText10(object target, string value)
            {
                ((Control)target).Text = value;
            }

            internal static void SetButtonUseVisualStyleBackColor5(object target, bool value)
            {
                ((ButtonBase)target).UseVisualStyleBackColor = value;
            }

            /// <summary>
            /// The handler is called with the control that raised Click as its sender.
            /// </summary>
            internal static void AddClickHandler2(object target, EventHandler handler)
            {
                ((Control)target).Click += handler;
            }

            internal static void SetAnchor3(object target, AnchorStyles value)
            {
                ((Control)target).Anchor = value;
            }

            internal static void SetLocation7(object target, Point value)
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

            internal static void SetTabIndex7(object target, int value)
            {
                ((Control)target).TabIndex = value;
            }

            internal static void SetText11(object target, string value)
            {
                ((Control)target).Text = value;
            }

            /// <summary>
            /// A hidden control keeps its place in the parent's collection and its layout settings,
            /// but it is not drawn and cannot take focus, so Tab navigation skips it until it is
            /// shown again.
            /// </summary>
            internal static void SetVisible1(object target, bool value)
            {
                ((Control)target).Visible = value;
            }

            internal static void SetAnchor4(object target, AnchorStyles value)
            {
                ((Control)target).Anchor = value;
            }

            internal static void SetLocation8(object target, Point value)
            {
                ((Control)target).Location = value;
            }

            internal static void SetName14(object target, string value)
            {
                ((Control)target).Name = value;
            }

            internal static void SetSize14(object target, Size value)
            {
                ((Control)target).Size = value;
            }

            internal static void SetTabIndex8(object target, int value)
            {
                ((Control)target).TabIndex = value;
            }

            /// <summary>
            /// Visible reads false while any ancestor is hidden, even after true has been set here.
            /// </summary>
            internal static void SetVisible2(object target, bool value)
            {
                ((Control)target).Visible = value;
            }

            /// <summary>
            /// Anchoring Top and Bottom stretches the height. For example, a control 150 pixels
            /// tall in a 200-pixel parent has 50 pixels of combined margin, so it grows to 250 when
            /// the parent reaches 300.
            /// </summary>
            internal static void SetAnchor5(object target, AnchorStyles value)
            {
                ((Control)target).Anchor = value;
            }

            internal static void SetLocation9(object target, Point value)
            {
                ((Control)target).Location = value;
            }

            internal static void SetName15(object target, string value)
            {
                ((Control)target).Name = value;
            }

            internal static void SetSize15(object target, Size value)
            {
                ((Control)target).Size = value;
            }

            internal static void SetTabIndex9(object target, int value)
            {
                ((Control)target).TabIndex = value;
            }

            internal static void SetText12(object target, string value)
            {
                ((Control)target).Text = value;
            }

            internal static void SetButtonUseVisualStyleBackColor6(object target, bool value)
            {
                ((ButtonBase)target).UseVisualStyleBackColor = value;
            }

            /// <summary>
            /// Handlers attached to one event run one after another, in the order they were
            /// attached.
            /// </summary>
            internal static void AddClickHandler3(object target, EventHandler handler)
            {
                ((Control)target).Click += handler;
            }

            internal static void SetAnchor6(object target, AnchorStyles value)
            {
                ((Control)target).Anchor = value;
            }

            /// <summary>
            /// With true, the ListControl passes each item's display text through its Format event
            /// and FormatString before showing it. With false, the item's ToString result, or its
            /// DisplayMember value, is shown as is.
            /// </summary>
            internal static void SetFormattingEnabled(object target, bool value)
            {
                ((ListControl)target).FormattingEnabled = value;
            }

            internal static void SetLocation10(object target, Point value)
            {
                ((Control)target).Location = value;
            }

            internal static void SetName16(object target, string value)
            {
                ((Control)target).Name = value;
            }

            internal static void SetSize16(object target, Size value)
            {
                ((Control)target).Size = value;
            }

            internal static void SetTabIndex10(object target, int value)
            {
                ((Control)target).TabIndex = value;
            }

            internal static void SetAnchor7(object target, AnchorStyles value)
            {
                ((Control)target).Anchor = value;
            }

            internal static void SetLocation11(object target, Point value)
            {
                ((Control)target).Location = value;
            }

            /// <summary>
            /// A single-line text box has a height set by its font, so a taller Size only takes
            /// effect while Multiline is true; ScrollBars likewise only appear on a multiline box.
            /// </summary>
            internal static void SetMultiline(object target, bool value)
            {
                ((TextBoxBase)target).Multiline = value;
            }

            internal static void SetName17(object target, string value)
            {
                ((Control)target).Name = value;
            }

            /// <summary>
            /// ReadOnly stops the user from typing or pasting, but code can still assign Text. The
            /// box also takes the grey read-only background unless BackColor was set.
            /// </summary>
            internal static void SetReadOnly(object target, bool value)
            {
                ((TextBoxBase)target).ReadOnly = value;
            }

            /// <summary>
            /// The horizontal bar only appears when WordWrap is false, because wrapped text never
            /// runs past the right edge; Vertical or Both is enough for long wrapped text.
            /// </summary>
            internal static void SetScrollBars(object target, ScrollBars value)
            {
                ((TextBox)target).ScrollBars = value;
            }

            internal static void SetSize17(object target, Size value)
            {
                ((Control)target).Size = value;
            }

            internal static void SetTabIndex11(object target, int value)
            {
                ((Control)target).TabIndex = value;
            }

            /// <summary>
            /// In a multiline box, line breaks in the assigned string must be a carriage return
            /// followed by a line feed to display as separate lines.
            /// </summary>
            internal static void SetText13(object target, string value)
            {
                ((Control)target).Text = value;
            }

            /// <summary>
            /// Color.Transparent has an alpha of zero. Given to a BackColor setter, it makes the
            /// control paint its parent's background behind itself; siblings underneath do not show
            /// through.
            /// </summary>
            internal static Color GetTransparent()
            {
                return Color.Transparent;
            }

            /// <summary>
            /// A control whose style does not allow transparent back colors throws
            /// ArgumentException for a color with alpha below 255, so Transparent may only reach
            /// controls, such as labels, that support it.
            /// </summary>
            internal static void SetBackColor2(object target, Color value)
            {
                ((Control)target).BackColor = value;
            }

            internal static void SetLocation12(object target, Point value)
            {
                ((Control)target).Location = value;
            }

            internal static void SetName18(object target, string value)
            {
                ((Control)target).Name = value;
            }

            internal static void SetSize18(object target, Size value)
            {
                ((Control)target).Size = value;
            }

            internal static void SetTabIndex12(object target, int value)
            {
                ((Control)target).TabIndex = value;
            }

            internal static void SetText14(object target, string value)
            {
                ((Control)target).Text = value;
            }

            /// <summary>
            /// A docked control is sized by its parent: Fill takes the client area left after
            /// docked siblings, Top and Bottom span the full width, and Left and Right the full
            /// height. Location and Size assigned to it are overridden.
            /// </summary>
            internal static void SetDock(object target, DockStyle value)
            {
                ((Control)target).Dock = value;
            }

            /// <summary>
            /// For a docked control this position is recomputed on each layout pass of the parent,
            /// so it only matters if Dock is later set back to None.
            /// </summary>
            internal static void SetLocation13(object target, Point value)
            {
                ((Control)target).Location = value;
            }

            internal static void SetName19(object target, string value)
            {
                ((Control)target).Name = value;
            }

            internal static void SetSize19(object target, Size value)
            {
                ((Control)target).Size = value;
            }

            internal static void SetTabIndex13(object target, int value)
            {
                ((Control)target).TabIndex = value;
            }

            /// <summary>
            /// With AutoScroll on, the control's client area becomes a window onto a larger virtual
            /// area sized to enclose all children.
            /// </summary>
            internal static void SetAutoScroll2(object target, bool value)
            {
                ((ScrollableControl)target).AutoScroll = value;
            }

            internal static Control.ControlCollection GetControls26(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl26(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            /// <summary>
            /// Children added before this parent is placed in its own parent still move with it
            /// later, because each Location is relative to the immediate parent.
            /// </summary>
            internal static Control.ControlCollection GetControls27(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl27(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls28(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl28(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls29(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl29(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls30(object target)
            {
                return ((Control)target).Controls;
            }

            /// <summary>
            /// A child that is itself a container brings its own children with it, so only the
            /// top-level child needs adding here.
            /// </summary>
            internal static void AddControl30(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls31(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl31(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls32(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl32(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls33(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl33(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls34(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl34(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls35(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl35(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls36(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl36(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls37(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl37(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls38(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl38(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls39(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl39(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls40(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl40(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls41(object target)
            {
                return ((Control)target).Controls;
            }

            /// <summary>
            /// When a parent is disposed, the controls still in its collection are disposed with
            /// it, so children added here share the parent's lifetime unless they are removed
            /// first.
            /// </summary>
            internal static void AddControl41(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls42(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl42(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls43(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl43(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls44(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl44(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls45(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl45(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls46(object target)
            {
                return ((Control)target).Controls;
            }

            /// <summary>
            /// On Add the child starts taking ambient properties such as Font, BackColor and
            /// ForeColor from the parent wherever it has not set them itself, so its appearance can
            /// change at this call.
            /// </summary>
            internal static void AddControl46(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls47(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl47(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls48(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl48(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls49(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl49(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls50(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl50(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            /// <summary>
            /// Once window handles exist, touching these controls from a thread other than the one
            /// that created them can raise InvalidOperationException, so these calls belong on the
            /// UI thread.
            /// </summary>
            internal static Control.ControlCollection GetControls51(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl51(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls52(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl52(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls53(object target)
            {
                return ((Control)target).Controls;
            }

            internal static void AddControl53(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }

            internal static Control.ControlCollection GetControls54(object target)
            {
                return ((Control)target).Controls;
            }

            /// <summary>
            /// Each Add can trigger a layout pass of the parent, unless the parent's layout is
            /// suspended around the calls with SuspendLayout and ResumeLayout.
            /// </summary>
            internal static void AddControl54(object collection, Control control)
            {
                ((Control.ControlCollection)collection).Add(control);
            }
        }
    }
}
