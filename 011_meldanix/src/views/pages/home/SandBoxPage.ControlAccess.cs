/*
 * Gives the SandBoxPage code static helpers that take a control as a plain object, cast it to
 * Control, and either read its child collection or write one layout, text, colour or mouse-event
 * member. Every helper is stateless: no fields are shared, and each call is one cast followed by
 * one property assignment, one event subscription, one read or one Add. The numbered variants of a
 * setter share an identical body, so which number a caller picks changes nothing about the effect.
 * Because the casts are unchecked, the caller is responsible for passing real Control instances
 * and a real ControlCollection. The TRACE symbol defined here enables System.Diagnostics.Trace
 * calls compiled in this file.
 */
#define	TRACE

using System;
using System.Windows.Forms;
using System.Drawing;
using log4net;

namespace meldanix.views.pages.home
{
	public partial class SandBoxPage : System.Windows.Forms.UserControl
	{
		internal partial class ControlAccess
		{
			/// <summary>
			/// Hands back the child collection of the given control; a null target throws
			/// NullReferenceException and a non-Control target throws InvalidCastException at the
			/// cast.
			/// </summary>
			internal static Control.ControlCollection GetControls(object target)
			{
				// Control.Controls returns the control's own collection object rather than a
				// snapshot, so an Add made through AddControl on this result immediately changes
				// the control's children.
				return ((Control)target).Controls;
			}
			/// <summary>
			/// Expects the first argument to be a ControlCollection, typically one obtained from
			/// GetControls; anything else fails the cast with InvalidCastException before Add runs.
			/// In WinForms, adding a control that already has a parent moves it out of the old
			/// parent's collection, so the control ends up in exactly one place.
			/// </summary>
			internal static void AddControl(object collection, Control control)
			{
				((Control.ControlCollection)collection).Add(control);
			}
			/// <summary>
			/// Sets the control's top-left corner in its parent's client coordinates; for example
			/// new Point(12, 40) gives Left 12 and Top 40. Point is a struct, so the caller's value
			/// is copied in and later changes to the caller's variable do not move the control.
			/// </summary>
			internal static void SetLocation1(object target, Point value)
			{
				((Control)target).Location = value;
			}
			/// <summary>
			/// Name is the key that ControlCollection uses for its string indexer and for Find.
			/// Duplicate names are not rejected, and the string indexer returns only the first
			/// match, so two children sharing a name make lookups by name ambiguous.
			/// </summary>
			internal static void SetName1(object target, String value)
			{
				((Control)target).Name = value;
			}
			/// <summary>
			/// Assigns width and height together; new Size(120, 23) makes Width 120 and Height 23.
			/// For control types that honour AutoSize, an AutoSize value of true can replace this
			/// size with the preferred size during layout, so the order in which Size and AutoSize
			/// are applied matters.
			/// </summary>
			internal static void SetSize1(object target, System.Drawing.Size value)
			{
				((Control)target).Size = value;
			}
			/// <summary>
			/// TabIndex orders keyboard focus among siblings, and lower values are visited first.
			/// Equal indexes are allowed, and WinForms then breaks the tie by z-order, so each
			/// sibling should get a distinct value for the focus order to be predictable.
			/// </summary>
			internal static void SetTabIndex1(object target, int value)
			{
				((Control)target).TabIndex = value;
			}
			/// <summary>
			/// With true, control types that support it size themselves from their content, which
			/// can override a size set earlier through one of the SetSize helpers.
			/// </summary>
			internal static void SetAutoSize1(object target, bool value)
			{
				((Control)target).AutoSize = value;
			}
			/// <summary>
			/// Same effect as SetLocation1; it exists as a separately numbered entry point, and
			/// callers may use either interchangeably.
			/// </summary>
			internal static void SetLocation2(object target, Point value)
			{
				((Control)target).Location = value;
			}
			/// <summary>
			/// Margin is the space outside the control's border. Container layouts such as
			/// FlowLayoutPanel and TableLayoutPanel read it; a control placed only by Location is
			/// not moved by it. Padding(3) puts 3 pixels on every side, and Padding(1, 2, 3, 4)
			/// means left 1, top 2, right 3, bottom 4.
			/// </summary>
			internal static void SetMargin1(object target, Padding value)
			{
				((Control)target).Margin = value;
			}
			internal static void SetName2(object target, String value)
			{
				((Control)target).Name = value;
			}
			internal static void SetSize2(object target, System.Drawing.Size value)
			{
				((Control)target).Size = value;
			}
			internal static void SetTabIndex2(object target, int value)
			{
				((Control)target).TabIndex = value;
			}
			/// <summary>
			/// Text is the visible caption for labels and buttons and the contents for text boxes.
			/// Changing it can change the preferred size, so a control with AutoSize on may resize
			/// right after this call.
			/// </summary>
			internal static void SetText1(object target, String value)
			{
				((Control)target).Text = value;
			}
			/// <summary>
			/// Same body as SetAutoSize1; the numbering only separates entry points.
			/// </summary>
			internal static void SetAutoSize2(object target, bool value)
			{
				((Control)target).AutoSize = value;
			}
			internal static void SetLocation3(object target, Point value)
			{
				((Control)target).Location = value;
			}
			/// <summary>
			/// Same assignment as SetMargin1; see that method for how the four Padding sides are
			/// read.
			/// </summary>
			internal static void SetMargin2(object target, Padding value)
			{
				((Control)target).Margin = value;
			}
			internal static void SetName3(object target, String value)
			{
				((Control)target).Name = value;
			}
			internal static void SetSize3(object target, System.Drawing.Size value)
			{
				((Control)target).Size = value;
			}
			/// <summary>
			/// Same assignment as SetTabIndex1. The index is compared only among controls that
			/// share a parent, so equal numbers under different parents do not conflict.
			/// </summary>
			internal static void SetTabIndex3(object target, int value)
			{
				((Control)target).TabIndex = value;
			}
			internal static void SetText2(object target, String value)
			{
				((Control)target).Text = value;
			}
			internal static void SetAutoSize3(object target, bool value)
			{
				((Control)target).AutoSize = value;
			}
			/// <summary>
			/// Same body as SetLocation1. Coordinates are relative to whichever parent the control
			/// has at the time, so adding the control to a different collection afterwards keeps
			/// the numbers but changes where it appears on screen.
			/// </summary>
			internal static void SetLocation4(object target, Point value)
			{
				((Control)target).Location = value;
			}
			internal static void SetMargin3(object target, Padding value)
			{
				((Control)target).Margin = value;
			}
			/// <summary>
			/// Same as SetName1; the name is stored as given, and nothing here checks it against
			/// the names of sibling controls.
			/// </summary>
			internal static void SetName4(object target, String value)
			{
				((Control)target).Name = value;
			}
			internal static void SetSize4(object target, System.Drawing.Size value)
			{
				((Control)target).Size = value;
			}
			internal static void SetTabIndex4(object target, int value)
			{
				((Control)target).TabIndex = value;
			}
			internal static void SetText3(object target, String value)
			{
				((Control)target).Text = value;
			}
			/// <summary>
			/// Same body as SetAutoSize1. Calling it after SetSize can undo that size on control
			/// types that auto-size.
			/// </summary>
			internal static void SetAutoSize4(object target, bool value)
			{
				((Control)target).AutoSize = value;
			}
			internal static void SetLocation5(object target, Point value)
			{
				((Control)target).Location = value;
			}
			internal static void SetMargin4(object target, Padding value)
			{
				((Control)target).Margin = value;
			}
			internal static void SetName5(object target, String value)
			{
				((Control)target).Name = value;
			}
			/// <summary>
			/// Same body as SetSize1; negative components in the given Size are not checked here
			/// and are left to the Control setter.
			/// </summary>
			internal static void SetSize5(object target, System.Drawing.Size value)
			{
				((Control)target).Size = value;
			}
			internal static void SetTabIndex5(object target, int value)
			{
				((Control)target).TabIndex = value;
			}
			internal static void SetText4(object target, String value)
			{
				((Control)target).Text = value;
			}
			internal static void SetAutoSize5(object target, bool value)
			{
				((Control)target).AutoSize = value;
			}
			/// <summary>
			/// Same body as SetLocation1; every numbered SetLocation variant assigns Location and
			/// nothing else.
			/// </summary>
			internal static void SetLocation6(object target, Point value)
			{
				((Control)target).Location = value;
			}
			internal static void SetMargin5(object target, Padding value)
			{
				((Control)target).Margin = value;
			}
			internal static void SetName6(object target, String value)
			{
				((Control)target).Name = value;
			}
			internal static void SetSize6(object target, System.Drawing.Size value)
			{
				((Control)target).Size = value;
			}
			internal static void SetTabIndex6(object target, int value)
			{
				((Control)target).TabIndex = value;
			}
			/// <summary>
			/// Same assignment as SetText1; any string passed in is stored as given, with no
			/// trimming or length check here.
			/// </summary>
			internal static void SetText5(object target, String value)
			{
				((Control)target).Text = value;
			}
			internal static void SetAutoSize6(object target, bool value)
			{
				((Control)target).AutoSize = value;
			}
			internal static void SetLocation7(object target, Point value)
			{
				((Control)target).Location = value;
			}
			internal static void SetMargin6(object target, Padding value)
			{
				((Control)target).Margin = value;
			}
			internal static void SetName7(object target, String value)
			{
				((Control)target).Name = value;
			}
			internal static void SetSize7(object target, System.Drawing.Size value)
			{
				((Control)target).Size = value;
			}
			/// <summary>
			/// Same body as SetTabIndex1. Control.TabIndex rejects negative values with an
			/// ArgumentOutOfRangeException, so the value passed in must be zero or greater.
			/// </summary>
			internal static void SetTabIndex7(object target, int value)
			{
				((Control)target).TabIndex = value;
			}
			internal static void SetText6(object target, String value)
			{
				((Control)target).Text = value;
			}
			internal static void SetAutoSize7(object target, bool value)
			{
				((Control)target).AutoSize = value;
			}
			internal static void SetLocation8(object target, Point value)
			{
				((Control)target).Location = value;
			}
			/// <summary>
			/// Same body as SetMargin1. Margin matters only when a layout container positions the
			/// control, as described there.
			/// </summary>
			internal static void SetMargin7(object target, Padding value)
			{
				((Control)target).Margin = value;
			}
			internal static void SetName8(object target, String value)
			{
				((Control)target).Name = value;
			}
			internal static void SetSize8(object target, System.Drawing.Size value)
			{
				((Control)target).Size = value;
			}
			internal static void SetTabIndex8(object target, int value)
			{
				((Control)target).TabIndex = value;
			}
			internal static void SetText7(object target, String value)
			{
				((Control)target).Text = value;
			}
			/// <summary>
			/// Same body as SetAutoSize1; passing false keeps whatever Size was last assigned.
			/// </summary>
			internal static void SetAutoSize8(object target, bool value)
			{
				((Control)target).AutoSize = value;
			}
			internal static void SetLocation9(object target, Point value)
			{
				((Control)target).Location = value;
			}
			internal static void SetMargin8(object target, Padding value)
			{
				((Control)target).Margin = value;
			}
			internal static void SetName9(object target, String value)
			{
				((Control)target).Name = value;
			}
			/// <summary>
			/// Same assignment as SetSize1; width and height are always replaced together, never
			/// one at a time.
			/// </summary>
			internal static void SetSize9(object target, System.Drawing.Size value)
			{
				((Control)target).Size = value;
			}
			internal static void SetTabIndex9(object target, int value)
			{
				((Control)target).TabIndex = value;
			}
			internal static void SetText8(object target, String value)
			{
				((Control)target).Text = value;
			}
			internal static void SetAutoSize9(object target, bool value)
			{
				((Control)target).AutoSize = value;
			}
			/// <summary>
			/// Same body as SetLocation1, writing both coordinates in one assignment.
			/// </summary>
			internal static void SetLocation10(object target, Point value)
			{
				((Control)target).Location = value;
			}
			internal static void SetMargin9(object target, Padding value)
			{
				((Control)target).Margin = value;
			}
			internal static void SetName10(object target, String value)
			{
				((Control)target).Name = value;
			}
			internal static void SetSize10(object target, System.Drawing.Size value)
			{
				((Control)target).Size = value;
			}
			internal static void SetTabIndex10(object target, int value)
			{
				((Control)target).TabIndex = value;
			}
			/// <summary>
			/// Same body as SetText1, replacing the whole Text value in one assignment.
			/// </summary>
			internal static void SetText9(object target, String value)
			{
				((Control)target).Text = value;
			}
			internal static void SetAutoSize10(object target, bool value)
			{
				((Control)target).AutoSize = value;
			}
			internal static void SetLocation11(object target, Point value)
			{
				((Control)target).Location = value;
			}
			internal static void SetMargin10(object target, Padding value)
			{
				((Control)target).Margin = value;
			}
			internal static void SetName11(object target, String value)
			{
				((Control)target).Name = value;
			}
			internal static void SetSize11(object target, System.Drawing.Size value)
			{
				((Control)target).Size = value;
			}
			/// <summary>
			/// Same body as SetTabIndex1; focus order is settled by comparing this value with the
			/// indexes of the control's siblings.
			/// </summary>
			internal static void SetTabIndex11(object target, int value)
			{
				((Control)target).TabIndex = value;
			}
			internal static void SetText10(object target, String value)
			{
				((Control)target).Text = value;
			}
			internal static void SetAutoSize11(object target, bool value)
			{
				((Control)target).AutoSize = value;
			}
			internal static void SetLocation12(object target, Point value)
			{
				((Control)target).Location = value;
			}
			internal static void SetMargin11(object target, Padding value)
			{
				((Control)target).Margin = value;
			}
			internal static void SetName12(object target, String value)
			{
				((Control)target).Name = value;
			}
			internal static void SetSize12(object target, System.Drawing.Size value)
			{
				((Control)target).Size = value;
			}
			internal static void SetTabIndex12(object target, int value)
			{
				((Control)target).TabIndex = value;
			}
			internal static void SetText11(object target, String value)
			{
				((Control)target).Text = value;
			}
			/// <summary>
			/// Same body as SetAutoSize1.
			/// </summary>
			internal static void SetAutoSize12(object target, bool value)
			{
				((Control)target).AutoSize = value;
			}
			internal static void SetLocation13(object target, Point value)
			{
				((Control)target).Location = value;
			}
			internal static void SetMargin12(object target, Padding value)
			{
				((Control)target).Margin = value;
			}
			internal static void SetName13(object target, String value)
			{
				((Control)target).Name = value;
			}
			internal static void SetSize13(object target, System.Drawing.Size value)
			{
				((Control)target).Size = value;
			}
			internal static void SetTabIndex13(object target, int value)
			{
				((Control)target).TabIndex = value;
			}
			/// <summary>
			/// Same body as SetText1.
			/// </summary>
			internal static void SetText12(object target, String value)
			{
				((Control)target).Text = value;
			}
			internal static void SetAutoSize13(object target, bool value)
			{
				((Control)target).AutoSize = value;
			}
			internal static void SetLocation14(object target, Point value)
			{
				((Control)target).Location = value;
			}
			internal static void SetMargin13(object target, Padding value)
			{
				((Control)target).Margin = value;
			}
			internal static void SetName14(object target, String value)
			{
				((Control)target).Name = value;
			}
			internal static void SetSize14(object target, System.Drawing.Size value)
			{
				((Control)target).Size = value;
			}
			/// <summary>
			/// Same body as SetTabIndex1.
			/// </summary>
			internal static void SetTabIndex14(object target, int value)
			{
				((Control)target).TabIndex = value;
			}
			internal static void SetText13(object target, String value)
			{
				((Control)target).Text = value;
			}
			internal static void SetAutoSize14(object target, bool value)
			{
				((Control)target).AutoSize = value;
			}
			internal static void SetLocation15(object target, Point value)
			{
				((Control)target).Location = value;
			}
			internal static void SetMargin14(object target, Padding value)
			{
				((Control)target).Margin = value;
			}
			internal static void SetName15(object target, String value)
			{
				((Control)target).Name = value;
			}
			internal static void SetSize15(object target, System.Drawing.Size value)
			{
				((Control)target).Size = value;
			}
			/// <summary>
			/// Same body as SetTabIndex1; tab order is decided only when the user tabs through the
			/// controls, so the order in which these helpers are called does not matter.
			/// </summary>
			internal static void SetTabIndex15(object target, int value)
			{
				((Control)target).TabIndex = value;
			}
			internal static void SetText14(object target, String value)
			{
				((Control)target).Text = value;
			}
			internal static void SetAutoSize15(object target, bool value)
			{
				((Control)target).AutoSize = value;
			}
			internal static void SetLocation16(object target, Point value)
			{
				((Control)target).Location = value;
			}
			internal static void SetMargin15(object target, Padding value)
			{
				((Control)target).Margin = value;
			}
			internal static void SetName16(object target, String value)
			{
				((Control)target).Name = value;
			}
			internal static void SetSize16(object target, System.Drawing.Size value)
			{
				((Control)target).Size = value;
			}
			internal static void SetTabIndex16(object target, int value)
			{
				((Control)target).TabIndex = value;
			}
			internal static void SetText15(object target, String value)
			{
				((Control)target).Text = value;
			}
			/// <summary>
			/// Same body as SetAutoSize1.
			/// </summary>
			internal static void SetAutoSize16(object target, bool value)
			{
				((Control)target).AutoSize = value;
			}
			internal static void SetLocation17(object target, Point value)
			{
				((Control)target).Location = value;
			}
			internal static void SetMargin16(object target, Padding value)
			{
				((Control)target).Margin = value;
			}
			internal static void SetName17(object target, String value)
			{
				((Control)target).Name = value;
			}
			internal static void SetSize17(object target, System.Drawing.Size value)
			{
				((Control)target).Size = value;
			}
			internal static void SetTabIndex17(object target, int value)
			{
				((Control)target).TabIndex = value;
			}
			internal static void SetText16(object target, String value)
			{
				((Control)target).Text = value;
			}
			internal static void SetAutoSize17(object target, bool value)
			{
				((Control)target).AutoSize = value;
			}
			/// <summary>
			/// Same body as SetLocation1.
			/// </summary>
			internal static void SetLocation18(object target, Point value)
			{
				((Control)target).Location = value;
			}
			internal static void SetMargin17(object target, Padding value)
			{
				((Control)target).Margin = value;
			}
			internal static void SetName18(object target, String value)
			{
				((Control)target).Name = value;
			}
			internal static void SetSize18(object target, System.Drawing.Size value)
			{
				((Control)target).Size = value;
			}
			internal static void SetTabIndex18(object target, int value)
			{
				((Control)target).TabIndex = value;
			}
			internal static void SetText17(object target, String value)
			{
				((Control)target).Text = value;
			}
			internal static void SetAutoSize18(object target, bool value)
			{
				((Control)target).AutoSize = value;
			}
			internal static void SetLocation19(object target, Point value)
			{
				((Control)target).Location = value;
			}
			internal static void SetMargin18(object target, Padding value)
			{
				((Control)target).Margin = value;
			}
			/// <summary>
			/// Same body as SetName1; the string indexer and Find of the parent's collection match
			/// this key without regard to case.
			/// </summary>
			internal static void SetName19(object target, String value)
			{
				((Control)target).Name = value;
			}
			internal static void SetSize19(object target, System.Drawing.Size value)
			{
				((Control)target).Size = value;
			}
			internal static void SetTabIndex19(object target, int value)
			{
				((Control)target).TabIndex = value;
			}
			internal static void SetText18(object target, String value)
			{
				((Control)target).Text = value;
			}
			internal static void SetAutoSize19(object target, bool value)
			{
				((Control)target).AutoSize = value;
			}
			internal static void SetLocation20(object target, Point value)
			{
				((Control)target).Location = value;
			}
			internal static void SetMargin19(object target, Padding value)
			{
				((Control)target).Margin = value;
			}
			internal static void SetName20(object target, String value)
			{
				((Control)target).Name = value;
			}
			internal static void SetSize20(object target, System.Drawing.Size value)
			{
				((Control)target).Size = value;
			}
			/// <summary>
			/// Same body as SetTabIndex1.
			/// </summary>
			internal static void SetTabIndex20(object target, int value)
			{
				((Control)target).TabIndex = value;
			}
			internal static void SetText19(object target, String value)
			{
				((Control)target).Text = value;
			}
			internal static void SetAutoSize20(object target, bool value)
			{
				((Control)target).AutoSize = value;
			}
			internal static void SetLocation21(object target, Point value)
			{
				((Control)target).Location = value;
			}
			internal static void SetMargin20(object target, Padding value)
			{
				((Control)target).Margin = value;
			}
			internal static void SetName21(object target, String value)
			{
				((Control)target).Name = value;
			}
			internal static void SetSize21(object target, System.Drawing.Size value)
			{
				((Control)target).Size = value;
			}
			internal static void SetTabIndex21(object target, int value)
			{
				((Control)target).TabIndex = value;
			}
			internal static void SetText20(object target, String value)
			{
				((Control)target).Text = value;
			}
			/// <summary>
			/// Same body as SetAutoSize1.
			/// </summary>
			internal static void SetAutoSize21(object target, bool value)
			{
				((Control)target).AutoSize = value;
			}
			internal static void SetLocation22(object target, Point value)
			{
				((Control)target).Location = value;
			}
			internal static void SetMargin21(object target, Padding value)
			{
				((Control)target).Margin = value;
			}
			internal static void SetName22(object target, String value)
			{
				((Control)target).Name = value;
			}
			internal static void SetSize22(object target, System.Drawing.Size value)
			{
				((Control)target).Size = value;
			}
			internal static void SetTabIndex22(object target, int value)
			{
				((Control)target).TabIndex = value;
			}
			internal static void SetText21(object target, String value)
			{
				((Control)target).Text = value;
			}
			internal static void SetAutoSize22(object target, bool value)
			{
				((Control)target).AutoSize = value;
			}
			/// <summary>
			/// Same body as SetLocation1.
			/// </summary>
			internal static void SetLocation23(object target, Point value)
			{
				((Control)target).Location = value;
			}
			internal static void SetMargin22(object target, Padding value)
			{
				((Control)target).Margin = value;
			}
			internal static void SetName23(object target, String value)
			{
				((Control)target).Name = value;
			}
			internal static void SetSize23(object target, System.Drawing.Size value)
			{
				((Control)target).Size = value;
			}
			internal static void SetTabIndex23(object target, int value)
			{
				((Control)target).TabIndex = value;
			}
			internal static void SetText22(object target, String value)
			{
				((Control)target).Text = value;
			}
			internal static void SetAutoSize23(object target, bool value)
			{
				((Control)target).AutoSize = value;
			}
			internal static void SetLocation24(object target, Point value)
			{
				((Control)target).Location = value;
			}
			internal static void SetMargin23(object target, Padding value)
			{
				((Control)target).Margin = value;
			}
			/// <summary>
			/// Same body as SetName1.
			/// </summary>
			internal static void SetName24(object target, String value)
			{
				((Control)target).Name = value;
			}
			internal static void SetSize24(object target, System.Drawing.Size value)
			{
				((Control)target).Size = value;
			}
			internal static void SetTabIndex24(object target, int value)
			{
				((Control)target).TabIndex = value;
			}
			internal static void SetText23(object target, String value)
			{
				((Control)target).Text = value;
			}
			internal static void SetAutoSize24(object target, bool value)
			{
				((Control)target).AutoSize = value;
			}
			internal static void SetLocation25(object target, Point value)
			{
				((Control)target).Location = value;
			}
			internal static void SetMargin24(object target, Padding value)
			{
				((Control)target).Margin = value;
			}
			internal static void SetName25(object target, String value)
			{
				((Control)target).Name = value;
			}
			internal static void SetSize25(object target, System.Drawing.Size value)
			{
				((Control)target).Size = value;
			}
			/// <summary>
			/// Same body as SetTabIndex1.
			/// </summary>
			internal static void SetTabIndex25(object target, int value)
			{
				((Control)target).TabIndex = value;
			}
			internal static void SetText24(object target, String value)
			{
				((Control)target).Text = value;
			}
			internal static void SetAutoSize25(object target, bool value)
			{
				((Control)target).AutoSize = value;
			}
			internal static void SetLocation26(object target, Point value)
			{
				((Control)target).Location = value;
			}
			internal static void SetMargin25(object target, Padding value)
			{
				((Control)target).Margin = value;
			}
			internal static void SetName26(object target, String value)
			{
				((Control)target).Name = value;
			}
			internal static void SetSize26(object target, System.Drawing.Size value)
			{
				((Control)target).Size = value;
			}
			internal static void SetTabIndex26(object target, int value)
			{
				((Control)target).TabIndex = value;
			}
			internal static void SetText25(object target, String value)
			{
				((Control)target).Text = value;
			}
			/// <summary>
			/// Same body as SetAutoSize1.
			/// </summary>
			internal static void SetAutoSize26(object target, bool value)
			{
				((Control)target).AutoSize = value;
			}
			internal static void SetLocation27(object target, Point value)
			{
				((Control)target).Location = value;
			}
			internal static void SetMargin26(object target, Padding value)
			{
				((Control)target).Margin = value;
			}
			internal static void SetName27(object target, String value)
			{
				((Control)target).Name = value;
			}
			internal static void SetSize27(object target, System.Drawing.Size value)
			{
				((Control)target).Size = value;
			}
			internal static void SetTabIndex27(object target, int value)
			{
				((Control)target).TabIndex = value;
			}
			internal static void SetText26(object target, String value)
			{
				((Control)target).Text = value;
			}
			internal static void SetAutoSize27(object target, bool value)
			{
				((Control)target).AutoSize = value;
			}
			internal static void SetLocation28(object target, Point value)
			{
				((Control)target).Location = value;
			}
			/// <summary>
			/// Same body as SetMargin1.
			/// </summary>
			internal static void SetMargin27(object target, Padding value)
			{
				((Control)target).Margin = value;
			}
			internal static void SetName28(object target, String value)
			{
				((Control)target).Name = value;
			}
			internal static void SetSize28(object target, System.Drawing.Size value)
			{
				((Control)target).Size = value;
			}
			internal static void SetTabIndex28(object target, int value)
			{
				((Control)target).TabIndex = value;
			}
			internal static void SetText27(object target, String value)
			{
				((Control)target).Text = value;
			}
			internal static void SetAutoSize28(object target, bool value)
			{
				((Control)target).AutoSize = value;
			}
			internal static void SetLocation29(object target, Point value)
			{
				((Control)target).Location = value;
			}
			internal static void SetMargin28(object target, Padding value)
			{
				((Control)target).Margin = value;
			}
			internal static void SetName29(object target, String value)
			{
				((Control)target).Name = value;
			}
			/// <summary>
			/// Same body as SetSize1.
			/// </summary>
			internal static void SetSize29(object target, System.Drawing.Size value)
			{
				((Control)target).Size = value;
			}
			internal static void SetTabIndex29(object target, int value)
			{
				((Control)target).TabIndex = value;
			}
			internal static void SetText28(object target, String value)
			{
				((Control)target).Text = value;
			}
			internal static void SetAutoSize29(object target, bool value)
			{
				((Control)target).AutoSize = value;
			}
			internal static void SetLocation30(object target, Point value)
			{
				((Control)target).Location = value;
			}
			internal static void SetMargin29(object target, Padding value)
			{
				((Control)target).Margin = value;
			}
			internal static void SetName30(object target, String value)
			{
				((Control)target).Name = value;
			}
			internal static void SetSize30(object target, System.Drawing.Size value)
			{
				((Control)target).Size = value;
			}
			internal static void SetTabIndex30(object target, int value)
			{
				((Control)target).TabIndex = value;
			}
			internal static void SetText29(object target, String value)
			{
				((Control)target).Text = value;
			}
			/// <summary>
			/// Same body as SetAutoSize1.
			/// </summary>
			internal static void SetAutoSize30(object target, bool value)
			{
				((Control)target).AutoSize = value;
			}
			internal static void SetLocation31(object target, Point value)
			{
				((Control)target).Location = value;
			}
			internal static void SetMargin30(object target, Padding value)
			{
				((Control)target).Margin = value;
			}
			internal static void SetName31(object target, String value)
			{
				((Control)target).Name = value;
			}
			internal static void SetSize31(object target, System.Drawing.Size value)
			{
				((Control)target).Size = value;
			}
			/// <summary>
			/// Same body as SetTabIndex1.
			/// </summary>
			internal static void SetTabIndex31(object target, int value)
			{
				((Control)target).TabIndex = value;
			}
			internal static void SetText30(object target, String value)
			{
				((Control)target).Text = value;
			}
			/// <summary>
			/// Returns the system Transparent colour, meant to be passed straight to SetBackColor1
			/// or to one of its numbered variants.
			/// </summary>
			internal static Color GetTransparent1()
			{
				// Color.Transparent has an alpha of 0. A control that draws with it as its
				// background shows its parent's background through it rather than the pixels of
				// any overlapping siblings.
				return Color.Transparent;
			}
			/// <summary>
			/// A standard Control throws ArgumentException when given a transparent BackColor
			/// unless the control type supports transparent back colours, so the target must be
			/// such a type, Label being one, if the value comes from GetTransparent1.
			/// </summary>
			internal static void SetBackColor1(object target, Color value)
			{
				((Control)target).BackColor = value;
			}
			internal static void SetLocation32(object target, Point value)
			{
				((Control)target).Location = value;
			}
			internal static void SetMargin31(object target, Padding value)
			{
				((Control)target).Margin = value;
			}
			internal static void SetName32(object target, String value)
			{
				((Control)target).Name = value;
			}
			internal static void SetSize32(object target, System.Drawing.Size value)
			{
				((Control)target).Size = value;
			}
			internal static void SetTabIndex32(object target, int value)
			{
				((Control)target).TabIndex = value;
			}
			/// <summary>
			/// Same body as SetText1.
			/// </summary>
			internal static void SetText31(object target, String value)
			{
				((Control)target).Text = value;
			}
			/// <summary>
			/// Subscribes the handler to MouseLeave, which fires when the pointer exits the
			/// control's bounds. This class has no matching removal, and subscribing the same
			/// handler twice makes it run twice for each event; a null handler adds nothing.
			/// </summary>
			internal static void AddMouseLeave1(object target, System.EventHandler handler)
			{
				((Control)target).MouseLeave += handler;
			}
			/// <summary>
			/// Subscribes to MouseEnter, the counterpart of the MouseLeave hookup above. When a
			/// handler pair is used for hover feedback, both helpers must be called so that
			/// whatever the enter handler changes is undone on leave.
			/// </summary>
			internal static void AddMouseEnter1(object target, System.EventHandler handler)
			{
				((Control)target).MouseEnter += handler;
			}
			/// <summary>
			/// Identical to GetTransparent1; it returns the same colour value.
			/// </summary>
			internal static Color GetTransparent2()
			{
				return Color.Transparent;
			}
			/// <summary>
			/// Same assignment and same transparent-colour restriction as SetBackColor1.
			/// </summary>
			internal static void SetBackColor2(object target, Color value)
			{
				((Control)target).BackColor = value;
			}
			internal static void SetLocation33(object target, Point value)
			{
				((Control)target).Location = value;
			}
			internal static void SetMargin32(object target, Padding value)
			{
				((Control)target).Margin = value;
			}
			internal static void SetName33(object target, String value)
			{
				((Control)target).Name = value;
			}
			internal static void SetSize33(object target, System.Drawing.Size value)
			{
				((Control)target).Size = value;
			}
			internal static void SetTabIndex33(object target, int value)
			{
				((Control)target).TabIndex = value;
			}
			internal static void SetText32(object target, String value)
			{
				((Control)target).Text = value;
			}
			/// <summary>
			/// Same subscription as AddMouseLeave1, and the same double-invocation risk on repeated
			/// calls.
			/// </summary>
			internal static void AddMouseLeave2(object target, System.EventHandler handler)
			{
				((Control)target).MouseLeave += handler;
			}
			/// <summary>
			/// Same subscription as AddMouseEnter1.
			/// </summary>
			internal static void AddMouseEnter2(object target, System.EventHandler handler)
			{
				((Control)target).MouseEnter += handler;
			}
			internal static Color GetTransparent3()
			{
				return Color.Transparent;
			}
			/// <summary>
			/// Same body as SetBackColor1; the ArgumentException for a transparent colour on an
			/// unsupported control type applies here too.
			/// </summary>
			internal static void SetBackColor3(object target, Color value)
			{
				((Control)target).BackColor = value;
			}
			internal static void SetLocation34(object target, Point value)
			{
				((Control)target).Location = value;
			}
			internal static void SetMargin33(object target, Padding value)
			{
				((Control)target).Margin = value;
			}
			internal static void SetName34(object target, String value)
			{
				((Control)target).Name = value;
			}
			internal static void SetSize34(object target, System.Drawing.Size value)
			{
				((Control)target).Size = value;
			}
			internal static void SetTabIndex34(object target, int value)
			{
				((Control)target).TabIndex = value;
			}
			internal static void SetText33(object target, String value)
			{
				((Control)target).Text = value;
			}
			/// <summary>
			/// Same subscription as AddMouseLeave1.
			/// </summary>
			internal static void AddMouseLeave3(object target, System.EventHandler handler)
			{
				((Control)target).MouseLeave += handler;
			}
			/// <summary>
			/// Same subscription as AddMouseEnter1.
			/// </summary>
			internal static void AddMouseEnter3(object target, System.EventHandler handler)
			{
				((Control)target).MouseEnter += handler;
			}
			internal static Color GetTransparent4()
			{
				return Color.Transparent;
			}
			/// <summary>
			/// Same body as SetBackColor1.
			/// </summary>
			internal static void SetBackColor4(object target, Color value)
			{
				((Control)target).BackColor = value;
			}
			internal static void SetLocation35(object target, Point value)
			{
				((Control)target).Location = value;
			}
			internal static void SetMargin34(object target, Padding value)
			{
				((Control)target).Margin = value;
			}
			internal static void SetName35(object target, String value)
			{
				((Control)target).Name = value;
			}
			internal static void SetSize35(object target, System.Drawing.Size value)
			{
				((Control)target).Size = value;
			}
			internal static void SetTabIndex35(object target, int value)
			{
				((Control)target).TabIndex = value;
			}
			internal static void SetText34(object target, String value)
			{
				((Control)target).Text = value;
			}
			/// <summary>
			/// Same subscription as AddMouseLeave1; because the handler is an EventHandler, it
			/// receives the control as sender and EventArgs.Empty-style arguments carrying no
			/// pointer position.
			/// </summary>
			internal static void AddMouseLeave4(object target, System.EventHandler handler)
			{
				((Control)target).MouseLeave += handler;
			}
			/// <summary>
			/// Same subscription as AddMouseEnter1; the sender passed to the handler is the control
			/// the event was raised on, so one handler can serve several controls.
			/// </summary>
			internal static void AddMouseEnter4(object target, System.EventHandler handler)
			{
				((Control)target).MouseEnter += handler;
			}
			internal static Color GetTransparent5()
			{
				return Color.Transparent;
			}
			/// <summary>
			/// Same body as SetBackColor1.
			/// </summary>
			internal static void SetBackColor5(object target, Color value)
			{
				((Control)target).BackColor = value;
			}
			internal static void SetLocation36(object target, Point value)
			{
				((Control)target).Location = value;
			}
			internal static void SetMargin35(object target, Padding value)
			{
				((Control)target).Margin = value;
			}
			internal static void SetName36(object target, String value)
			{
				((Control)target).Name = value;
			}
			internal static void SetSize36(object target, System.Drawing.Size value)
			{
				((Control)target).Size = value;
			}
			internal static void SetTabIndex36(object target, int value)
			{
				((Control)target).TabIndex = value;
			}
			internal static void SetText35(object target, String value)
			{
				((Control)target).Text = value;
			}
			/// <summary>
			/// Same subscription as AddMouseLeave1.
			/// </summary>
			internal static void AddMouseLeave5(object target, System.EventHandler handler)
			{
				((Control)target).MouseLeave += handler;
			}
			/// <summary>
			/// Same subscription as AddMouseEnter1.
			/// </summary>
			internal static void AddMouseEnter5(object target, System.EventHandler handler)
			{
				((Control)target).MouseEnter += handler;
			}
			internal static Color GetTransparent6()
			{
				return Color.Transparent;
			}
			/// <summary>
			/// Same body as SetBackColor1, with the same need for a target type that accepts a
			/// transparent background.
			/// </summary>
			internal static void SetBackColor6(object target, Color value)
			{
				((Control)target).BackColor = value;
			}
			/// <summary>
			/// Same body as SetLocation1; the position is relative to the parent's client area.
			/// </summary>
			internal static void SetLocation37(object target, Point value)
			{
				((Control)target).Location = value;
			}
			/// <summary>
			/// Same body as SetMargin1; the margin takes effect only when the parent arranges its
			/// children with a layout container.
			/// </summary>
			internal static void SetMargin36(object target, Padding value)
			{
				((Control)target).Margin = value;
			}
		}
	}
}
