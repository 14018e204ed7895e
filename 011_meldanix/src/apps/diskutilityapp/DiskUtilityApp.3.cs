/*
 * Writes properties, reads collections and adds items on Windows Forms controls through static
 * helpers. Each helper takes its target as Object and casts it to the concrete type before
 * touching one member. A target of the wrong type raises InvalidCastException, and a null target
 * raises NullReferenceException at the member access. Collection work takes two calls: a getter
 * returns a control's collection, and that collection, not the control, is then passed as the
 * target of the matching Add helper. Read top to bottom, the helpers set up a container, a
 * TableLayoutPanel with column styles, row styles and cells, a run of labels, a TrackBar with a
 * Scroll handler, and a ListView. The class has no fields, so every effect lands on the objects
 * passed in.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace meldanix.apps.diskutilityapp {
	public partial class DiskUtilityApp : UserControl {
		internal partial class Ћ {
			/// <summary>
			/// The target must be a Control.ControlCollection, such as the one returned by txx, tyv
			/// or tyw, not the parent control itself. Adding a control that already has another
			/// parent moves it into this collection.
			/// </summary>
			internal static void uta(Object target, System.Windows.Forms.Control value) {
				((Control.ControlCollection)target).Add(value);
			}

			/// <summary>
			/// With any Dock value other than None, the parent's layout places and sizes the
			/// control, so values set through the Location and Size helpers can be replaced on the
			/// next layout pass.
			/// </summary>
			internal static void uti(Object target, System.Windows.Forms.DockStyle value) {
				((Control)target).Dock = value;
			}

			/// <summary>
			/// Location is measured from the top-left of the parent's client area, so Point(0, 0)
			/// puts the control in that corner unless docking moves it.
			/// </summary>
			internal static void uur(Object target, System.Drawing.Point value) {
				((Control)target).Location = value;
			}

			/// <summary>
			/// Name is the key used by string lookups on ControlCollection, such as Find and the
			/// string indexer. Two children may share a name, and the indexer then returns the
			/// first match.
			/// </summary>
			internal static void uje(Object target, String value) {
				((Control)target).Name = value;
			}

			/// <summary>
			/// Width and height are set together. When AutoSize is on, the control may recompute
			/// this size from its content.
			/// </summary>
			internal static void ulo(Object target, System.Drawing.Size value) {
				((Control)target).Size = value;
			}

			/// <summary>
			/// TabIndex orders keyboard focus among children of the same parent, so siblings with
			/// 0, 1 and 2 take focus in that order.
			/// </summary>
			internal static void ufu(Object target, int value) {
				((Control)target).TabIndex = value;
			}

			/// <summary>
			/// Returns Color.Transparent for use with ura as a BackColor value.
			/// </summary>
			internal static Color uns() {
				return Color.Transparent;
			}

			/// <summary>
			/// Control.BackColor throws ArgumentException for a transparent color when the target
			/// control does not support transparent backgrounds, so the control passed here must
			/// allow them.
			/// </summary>
			internal static void ura(Object target, System.Drawing.Color value) {
				((Control)target).BackColor = value;
			}

			/// <summary>
			/// Returns the target's child collection so it can be passed as the target of uta or
			/// utb.
			/// </summary>
			internal static Control.ControlCollection txx(Object target) {
				return ((Control)target).Controls;
			}

			/// <summary>
			/// Same two-step pattern as uta: the target is the collection from a getter, and value
			/// becomes a child of that collection's owner.
			/// </summary>
			internal static void utb(Object target, System.Windows.Forms.Control value) {
				((Control.ControlCollection)target).Add(value);
			}

			internal static void uus(Object target, System.Drawing.Point value) {
				((Control)target).Location = value;
			}

			internal static void ujf(Object target, String value) {
				((Control)target).Name = value;
			}

			internal static void ulp(Object target, System.Drawing.Size value) {
				((Control)target).Size = value;
			}

			internal static void ufv(Object target, int value) {
				((Control)target).TabIndex = value;
			}

			/// <summary>
			/// ColumnCount sets how many columns the panel lays out, but it adds no ColumnStyle
			/// entries. Column sizes come from styles added separately through ҝ, uwz and uxa.
			/// </summary>
			internal static void ufw(Object target, int value) {
				((TableLayoutPanel)target).ColumnCount = value;
			}

			/// <summary>
			/// Returns the ColumnStyles list so that the ColumnStyle overload of ҝ can add to it.
			/// </summary>
			internal static TableLayoutColumnStyleCollection txy(Object target) {
				return ((TableLayoutPanel)target).ColumnStyles;
			}

			/// <summary>
			/// ҝ has five overloads, chosen at compile time by the type of the second argument:
			/// ColumnStyle, RowStyle, TickStyle, BorderStyle or ColumnHeader[]. This one returns
			/// the index the new style received, so on an empty collection the first call returns
			/// 0.
			/// </summary>
			internal static int ҝ(Object target, System.Windows.Forms.ColumnStyle value) {
				return ((TableLayoutColumnStyleCollection)target).Add(value);
			}

			internal static TableLayoutColumnStyleCollection txz(Object target) {
				return ((TableLayoutPanel)target).ColumnStyles;
			}

			/// <summary>
			/// Paired with the getter txz. If ҝ, uwz and uxa each add one style to an empty
			/// collection, they return 0, 1 and 2, and style i sizes column i.
			/// </summary>
			internal static int uwz(Object target, System.Windows.Forms.ColumnStyle value) {
				return ((TableLayoutColumnStyleCollection)target).Add(value);
			}

			internal static TableLayoutColumnStyleCollection tya(Object target) {
				return ((TableLayoutPanel)target).ColumnStyles;
			}

			/// <summary>
			/// The third column style add. A fourth style would apply to a fourth column only if
			/// ColumnCount allows one.
			/// </summary>
			internal static int uxa(Object target, System.Windows.Forms.ColumnStyle value) {
				return ((TableLayoutColumnStyleCollection)target).Add(value);
			}

			/// <summary>
			/// Returns the panel's TableLayoutControlCollection, whose Add overload also takes a
			/// cell position, unlike the plain ControlCollection.
			/// </summary>
			internal static TableLayoutControlCollection tyb(Object target) {
				return ((TableLayoutPanel)target).Controls;
			}

			/// <summary>
			/// Places value in the cell at the given column and row, both counted from zero. For
			/// example, column 1 and row 2 is the second column of the third row.
			/// </summary>
			internal static void urt(Object target, System.Windows.Forms.Control value, int column, int row) {
				((TableLayoutControlCollection)target).Add(value, column, row);
			}

			internal static TableLayoutControlCollection tyc(Object target) {
				return ((TableLayoutPanel)target).Controls;
			}

			internal static void uru(Object target, System.Windows.Forms.Control value, int column, int row) {
				((TableLayoutControlCollection)target).Add(value, column, row);
			}

			internal static TableLayoutControlCollection tyd(Object target) {
				return ((TableLayoutPanel)target).Controls;
			}

			internal static void urv(Object target, System.Windows.Forms.Control value, int column, int row) {
				((TableLayoutControlCollection)target).Add(value, column, row);
			}

			internal static TableLayoutControlCollection tye(Object target) {
				return ((TableLayoutPanel)target).Controls;
			}

			internal static void urw(Object target, System.Windows.Forms.Control value, int column, int row) {
				((TableLayoutControlCollection)target).Add(value, column, row);
			}

			internal static TableLayoutControlCollection tyf(Object target) {
				return ((TableLayoutPanel)target).Controls;
			}

			internal static void urx(Object target, System.Windows.Forms.Control value, int column, int row) {
				((TableLayoutControlCollection)target).Add(value, column, row);
			}

			internal static TableLayoutControlCollection tyg(Object target) {
				return ((TableLayoutPanel)target).Controls;
			}

			internal static void ury(Object target, System.Windows.Forms.Control value, int column, int row) {
				((TableLayoutControlCollection)target).Add(value, column, row);
			}

			internal static TableLayoutControlCollection tyh(Object target) {
				return ((TableLayoutPanel)target).Controls;
			}

			/// <summary>
			/// Each getter and Add pair from tyb through ush repeats the same two steps. The
			/// collection is fetched first and then receives one control with its cell coordinates.
			/// </summary>
			internal static void urz(Object target, System.Windows.Forms.Control value, int column, int row) {
				((TableLayoutControlCollection)target).Add(value, column, row);
			}

			internal static TableLayoutControlCollection tyi(Object target) {
				return ((TableLayoutPanel)target).Controls;
			}

			internal static void usa(Object target, System.Windows.Forms.Control value, int column, int row) {
				((TableLayoutControlCollection)target).Add(value, column, row);
			}

			internal static TableLayoutControlCollection tyj(Object target) {
				return ((TableLayoutPanel)target).Controls;
			}

			internal static void usb(Object target, System.Windows.Forms.Control value, int column, int row) {
				((TableLayoutControlCollection)target).Add(value, column, row);
			}

			internal static TableLayoutControlCollection tyk(Object target) {
				return ((TableLayoutPanel)target).Controls;
			}

			internal static void usc(Object target, System.Windows.Forms.Control value, int column, int row) {
				((TableLayoutControlCollection)target).Add(value, column, row);
			}

			internal static TableLayoutControlCollection tyl(Object target) {
				return ((TableLayoutPanel)target).Controls;
			}

			internal static void usd(Object target, System.Windows.Forms.Control value, int column, int row) {
				((TableLayoutControlCollection)target).Add(value, column, row);
			}

			internal static TableLayoutControlCollection tym(Object target) {
				return ((TableLayoutPanel)target).Controls;
			}

			internal static void use(Object target, System.Windows.Forms.Control value, int column, int row) {
				((TableLayoutControlCollection)target).Add(value, column, row);
			}

			internal static TableLayoutControlCollection tyn(Object target) {
				return ((TableLayoutPanel)target).Controls;
			}

			internal static void usf(Object target, System.Windows.Forms.Control value, int column, int row) {
				((TableLayoutControlCollection)target).Add(value, column, row);
			}

			internal static TableLayoutControlCollection tyo(Object target) {
				return ((TableLayoutPanel)target).Controls;
			}

			internal static void usg(Object target, System.Windows.Forms.Control value, int column, int row) {
				((TableLayoutControlCollection)target).Add(value, column, row);
			}

			internal static TableLayoutControlCollection typ(Object target) {
				return ((TableLayoutPanel)target).Controls;
			}

			/// <summary>
			/// The last cell placement. Cell indices are not checked here, so any range handling is
			/// left to TableLayoutControlCollection.Add.
			/// </summary>
			internal static void ush(Object target, System.Windows.Forms.Control value, int column, int row) {
				((TableLayoutControlCollection)target).Add(value, column, row);
			}

			internal static void utj(Object target, System.Windows.Forms.DockStyle value) {
				((Control)target).Dock = value;
			}

			internal static void uut(Object target, System.Drawing.Point value) {
				((Control)target).Location = value;
			}

			/// <summary>
			/// Inside a TableLayoutPanel, Margin is the space kept between the control and the
			/// edges of its cell.
			/// </summary>
			internal static void uvw(Object target, System.Windows.Forms.Padding value) {
				((Control)target).Margin = value;
			}

			internal static void ujg(Object target, String value) {
				((Control)target).Name = value;
			}

			/// <summary>
			/// RowCount works like ColumnCount: it fixes the number of rows but adds no RowStyle
			/// entries.
			/// </summary>
			internal static void ufx(Object target, int value) {
				((TableLayoutPanel)target).RowCount = value;
			}

			internal static TableLayoutRowStyleCollection tyq(Object target) {
				return ((TableLayoutPanel)target).RowStyles;
			}

			/// <summary>
			/// The RowStyle overload of ҝ. It returns the zero-based index of the added style, just
			/// as the ColumnStyle overload does.
			/// </summary>
			internal static int ҝ(Object target, System.Windows.Forms.RowStyle value) {
				return ((TableLayoutRowStyleCollection)target).Add(value);
			}

			internal static TableLayoutRowStyleCollection tyr(Object target) {
				return ((TableLayoutPanel)target).RowStyles;
			}

			/// <summary>
			/// With ҝ, uxb, uxc, uxd and uxe each adding one style to an empty collection, the
			/// indices returned are 0 through 4, and style i sizes row i.
			/// </summary>
			internal static int uxb(Object target, System.Windows.Forms.RowStyle value) {
				return ((TableLayoutRowStyleCollection)target).Add(value);
			}

			internal static TableLayoutRowStyleCollection tys(Object target) {
				return ((TableLayoutPanel)target).RowStyles;
			}

			internal static int uxc(Object target, System.Windows.Forms.RowStyle value) {
				return ((TableLayoutRowStyleCollection)target).Add(value);
			}

			internal static TableLayoutRowStyleCollection tyt(Object target) {
				return ((TableLayoutPanel)target).RowStyles;
			}

			internal static int uxd(Object target, System.Windows.Forms.RowStyle value) {
				return ((TableLayoutRowStyleCollection)target).Add(value);
			}

			internal static TableLayoutRowStyleCollection tyu(Object target) {
				return ((TableLayoutPanel)target).RowStyles;
			}

			internal static int uxe(Object target, System.Windows.Forms.RowStyle value) {
				return ((TableLayoutRowStyleCollection)target).Add(value);
			}

			internal static void ulq(Object target, System.Drawing.Size value) {
				((Control)target).Size = value;
			}

			internal static void ufy(Object target, int value) {
				((Control)target).TabIndex = value;
			}

			/// <summary>
			/// With AutoSize true, the control computes its size from its content, so a value
			/// passed to ulq can be overridden. A label, for example, grows to fit its text.
			/// </summary>
			internal static void ucc(Object target, bool value) {
				((Control)target).AutoSize = value;
			}

			internal static void utk(Object target, System.Windows.Forms.DockStyle value) {
				((Control)target).Dock = value;
			}

			internal static void uuu(Object target, System.Drawing.Point value) {
				((Control)target).Location = value;
			}

			/// <summary>
			/// This group sets AutoSize, Dock, Location, Margin, Name, Size, TabIndex and Text on
			/// one control. The same set of helpers repeats for five controls, ending at ujq.
			/// </summary>
			internal static void uvx(Object target, System.Windows.Forms.Padding value) {
				((Control)target).Margin = value;
			}

			internal static void ujh(Object target, String value) {
				((Control)target).Name = value;
			}

			internal static void ulr(Object target, System.Drawing.Size value) {
				((Control)target).Size = value;
			}

			internal static void ufz(Object target, int value) {
				((Control)target).TabIndex = value;
			}

			/// <summary>
			/// Text is written as given; this helper does not check length or null.
			/// </summary>
			internal static void uji(Object target, String value) {
				((Control)target).Text = value;
			}

			internal static void ucd(Object target, bool value) {
				((Control)target).AutoSize = value;
			}

			internal static void utl(Object target, System.Windows.Forms.DockStyle value) {
				((Control)target).Dock = value;
			}

			internal static void uuv(Object target, System.Drawing.Point value) {
				((Control)target).Location = value;
			}

			internal static void uvy(Object target, System.Windows.Forms.Padding value) {
				((Control)target).Margin = value;
			}

			internal static void ujj(Object target, String value) {
				((Control)target).Name = value;
			}

			internal static void uls(Object target, System.Drawing.Size value) {
				((Control)target).Size = value;
			}

			internal static void uga(Object target, int value) {
				((Control)target).TabIndex = value;
			}

			/// <summary>
			/// Second of the five Text helpers. Its target is cast only to Control, so any control
			/// type is accepted.
			/// </summary>
			internal static void ujk(Object target, String value) {
				((Control)target).Text = value;
			}

			internal static void uce(Object target, bool value) {
				((Control)target).AutoSize = value;
			}

			internal static void utm(Object target, System.Windows.Forms.DockStyle value) {
				((Control)target).Dock = value;
			}

			internal static void uuw(Object target, System.Drawing.Point value) {
				((Control)target).Location = value;
			}

			internal static void uvz(Object target, System.Windows.Forms.Padding value) {
				((Control)target).Margin = value;
			}

			internal static void ujl(Object target, String value) {
				((Control)target).Name = value;
			}

			internal static void ult(Object target, System.Drawing.Size value) {
				((Control)target).Size = value;
			}

			internal static void ugb(Object target, int value) {
				((Control)target).TabIndex = value;
			}

			internal static void ujm(Object target, String value) {
				((Control)target).Text = value;
			}

			internal static void ucf(Object target, bool value) {
				((Control)target).AutoSize = value;
			}

			internal static void utn(Object target, System.Windows.Forms.DockStyle value) {
				((Control)target).Dock = value;
			}

			internal static void uux(Object target, System.Drawing.Point value) {
				((Control)target).Location = value;
			}

			internal static void uwa(Object target, System.Windows.Forms.Padding value) {
				((Control)target).Margin = value;
			}

			internal static void ujn(Object target, String value) {
				((Control)target).Name = value;
			}

			internal static void ulu(Object target, System.Drawing.Size value) {
				((Control)target).Size = value;
			}

			internal static void ugc(Object target, int value) {
				((Control)target).TabIndex = value;
			}

			/// <summary>
			/// With AutoSize set earlier for the same target, the text assigned here drives that
			/// control's measured size.
			/// </summary>
			internal static void ujo(Object target, String value) {
				((Control)target).Text = value;
			}

			internal static void ucg(Object target, bool value) {
				((Control)target).AutoSize = value;
			}

			internal static void uto(Object target, System.Windows.Forms.DockStyle value) {
				((Control)target).Dock = value;
			}

			internal static void uuy(Object target, System.Drawing.Point value) {
				((Control)target).Location = value;
			}

			internal static void uwb(Object target, System.Windows.Forms.Padding value) {
				((Control)target).Margin = value;
			}

			internal static void ujp(Object target, String value) {
				((Control)target).Name = value;
			}

			internal static void ulv(Object target, System.Drawing.Size value) {
				((Control)target).Size = value;
			}

			internal static void ugd(Object target, int value) {
				((Control)target).TabIndex = value;
			}

			internal static void ujq(Object target, String value) {
				((Control)target).Text = value;
			}

			internal static void uch(Object target, bool value) {
				((Control)target).AutoSize = value;
			}

			internal static void utp(Object target, System.Windows.Forms.DockStyle value) {
				((Control)target).Dock = value;
			}

			/// <summary>
			/// Returns SystemColors.ControlText, which follows the operating system color scheme,
			/// so the text color can differ between machines.
			/// </summary>
			internal static Color unt() {
				return SystemColors.ControlText;
			}

			/// <summary>
			/// Sets ForeColor, the color used to draw the control's text.
			/// </summary>
			internal static void urb(Object target, System.Drawing.Color value) {
				((Control)target).ForeColor = value;
			}

			internal static void uuz(Object target, System.Drawing.Point value) {
				((Control)target).Location = value;
			}

			internal static void ujr(Object target, String value) {
				((Control)target).Name = value;
			}

			internal static void ulw(Object target, System.Drawing.Size value) {
				((Control)target).Size = value;
			}

			internal static void uge(Object target, int value) {
				((Control)target).TabIndex = value;
			}

			/// <summary>
			/// The target must be a Label. With UseMnemonic false, an ampersand is drawn as a
			/// literal character, so "A &amp; B" shows as typed. With true, "&amp;Save" shows Save
			/// with the S underlined as an access key.
			/// </summary>
			internal static void uci(Object target, bool value) {
				((Label)target).UseMnemonic = value;
			}

			/// <summary>
			/// The pattern AutoSize, Dock, color getter, ForeColor, Location, Name, Size, TabIndex,
			/// UseMnemonic repeats here for another Label. It appears in ten groups from uch
			/// through uda, and none of these groups sets Text.
			/// </summary>
			internal static void ucj(Object target, bool value) {
				((Control)target).AutoSize = value;
			}

			internal static void utq(Object target, System.Windows.Forms.DockStyle value) {
				((Control)target).Dock = value;
			}

			internal static Color unu() {
				return SystemColors.ControlText;
			}

			internal static void urc(Object target, System.Drawing.Color value) {
				((Control)target).ForeColor = value;
			}

			internal static void uva(Object target, System.Drawing.Point value) {
				((Control)target).Location = value;
			}

			internal static void ujs(Object target, String value) {
				((Control)target).Name = value;
			}

			internal static void ulx(Object target, System.Drawing.Size value) {
				((Control)target).Size = value;
			}

			internal static void ugf(Object target, int value) {
				((Control)target).TabIndex = value;
			}

			internal static void uck(Object target, bool value) {
				((Label)target).UseMnemonic = value;
			}

			internal static void ucl(Object target, bool value) {
				((Control)target).AutoSize = value;
			}

			internal static void utr(Object target, System.Windows.Forms.DockStyle value) {
				((Control)target).Dock = value;
			}

			/// <summary>
			/// Each group uses its own getter returning ControlText. Changing the color for one
			/// label means editing that group's getter or setter.
			/// </summary>
			internal static Color unv() {
				return SystemColors.ControlText;
			}

			internal static void urd(Object target, System.Drawing.Color value) {
				((Control)target).ForeColor = value;
			}

			internal static void uvb(Object target, System.Drawing.Point value) {
				((Control)target).Location = value;
			}

			internal static void ujt(Object target, String value) {
				((Control)target).Name = value;
			}

			internal static void uly(Object target, System.Drawing.Size value) {
				((Control)target).Size = value;
			}

			internal static void ugg(Object target, int value) {
				((Control)target).TabIndex = value;
			}

			internal static void ucm(Object target, bool value) {
				((Label)target).UseMnemonic = value;
			}

			internal static void ucn(Object target, bool value) {
				((Control)target).AutoSize = value;
			}

			internal static void uts(Object target, System.Windows.Forms.DockStyle value) {
				((Control)target).Dock = value;
			}

			internal static Color unw() {
				return SystemColors.ControlText;
			}

			internal static void ure(Object target, System.Drawing.Color value) {
				((Control)target).ForeColor = value;
			}

			internal static void uvc(Object target, System.Drawing.Point value) {
				((Control)target).Location = value;
			}

			internal static void uju(Object target, String value) {
				((Control)target).Name = value;
			}

			internal static void ulz(Object target, System.Drawing.Size value) {
				((Control)target).Size = value;
			}

			internal static void ugh(Object target, int value) {
				((Control)target).TabIndex = value;
			}

			/// <summary>
			/// Casts to Label like the other UseMnemonic helpers, so passing a control of any other
			/// type throws.
			/// </summary>
			internal static void uco(Object target, bool value) {
				((Label)target).UseMnemonic = value;
			}

			internal static void ucp(Object target, bool value) {
				((Control)target).AutoSize = value;
			}

			internal static void utt(Object target, System.Windows.Forms.DockStyle value) {
				((Control)target).Dock = value;
			}

			internal static Color unx() {
				return SystemColors.ControlText;
			}

			internal static void urf(Object target, System.Drawing.Color value) {
				((Control)target).ForeColor = value;
			}

			internal static void uvd(Object target, System.Drawing.Point value) {
				((Control)target).Location = value;
			}

			internal static void ujv(Object target, String value) {
				((Control)target).Name = value;
			}

			internal static void uma(Object target, System.Drawing.Size value) {
				((Control)target).Size = value;
			}

			internal static void ugi(Object target, int value) {
				((Control)target).TabIndex = value;
			}

			internal static void ucq(Object target, bool value) {
				((Label)target).UseMnemonic = value;
			}

			internal static void ucr(Object target, bool value) {
				((Control)target).AutoSize = value;
			}

			internal static void utu(Object target, System.Windows.Forms.DockStyle value) {
				((Control)target).Dock = value;
			}

			internal static Color uny() {
				return SystemColors.ControlText;
			}

			internal static void urg(Object target, System.Drawing.Color value) {
				((Control)target).ForeColor = value;
			}

			internal static void uve(Object target, System.Drawing.Point value) {
				((Control)target).Location = value;
			}

			internal static void ujw(Object target, String value) {
				((Control)target).Name = value;
			}

			internal static void umb(Object target, System.Drawing.Size value) {
				((Control)target).Size = value;
			}

			internal static void ugj(Object target, int value) {
				((Control)target).TabIndex = value;
			}

			internal static void ucs(Object target, bool value) {
				((Label)target).UseMnemonic = value;
			}

			internal static void uct(Object target, bool value) {
				((Control)target).AutoSize = value;
			}

			internal static void utv(Object target, System.Windows.Forms.DockStyle value) {
				((Control)target).Dock = value;
			}

			internal static Color unz() {
				return SystemColors.ControlText;
			}

			internal static void urh(Object target, System.Drawing.Color value) {
				((Control)target).ForeColor = value;
			}

			internal static void uvf(Object target, System.Drawing.Point value) {
				((Control)target).Location = value;
			}

			internal static void ujx(Object target, String value) {
				((Control)target).Name = value;
			}

			internal static void umc(Object target, System.Drawing.Size value) {
				((Control)target).Size = value;
			}

			internal static void ugk(Object target, int value) {
				((Control)target).TabIndex = value;
			}

			/// <summary>
			/// Same label setup as the groups above. The Dock value passed just before it affects
			/// whether the Location and Size values survive layout.
			/// </summary>
			internal static void ucu(Object target, bool value) {
				((Label)target).UseMnemonic = value;
			}

			internal static void ucv(Object target, bool value) {
				((Control)target).AutoSize = value;
			}

			internal static void utw(Object target, System.Windows.Forms.DockStyle value) {
				((Control)target).Dock = value;
			}

			internal static Color uoa() {
				return SystemColors.ControlText;
			}

			internal static void uri(Object target, System.Drawing.Color value) {
				((Control)target).ForeColor = value;
			}

			internal static void uvg(Object target, System.Drawing.Point value) {
				((Control)target).Location = value;
			}

			internal static void ujy(Object target, String value) {
				((Control)target).Name = value;
			}

			internal static void umd(Object target, System.Drawing.Size value) {
				((Control)target).Size = value;
			}

			internal static void ugl(Object target, int value) {
				((Control)target).TabIndex = value;
			}

			internal static void ucw(Object target, bool value) {
				((Label)target).UseMnemonic = value;
			}

			internal static void ucx(Object target, bool value) {
				((Control)target).AutoSize = value;
			}

			internal static void utx(Object target, System.Windows.Forms.DockStyle value) {
				((Control)target).Dock = value;
			}

			internal static Color uob() {
				return SystemColors.ControlText;
			}

			internal static void urj(Object target, System.Drawing.Color value) {
				((Control)target).ForeColor = value;
			}

			internal static void uvh(Object target, System.Drawing.Point value) {
				((Control)target).Location = value;
			}

			internal static void ujz(Object target, String value) {
				((Control)target).Name = value;
			}

			internal static void ume(Object target, System.Drawing.Size value) {
				((Control)target).Size = value;
			}

			internal static void ugm(Object target, int value) {
				((Control)target).TabIndex = value;
			}

			internal static void ucy(Object target, bool value) {
				((Label)target).UseMnemonic = value;
			}

			internal static void ucz(Object target, bool value) {
				((Control)target).AutoSize = value;
			}

			internal static void uty(Object target, System.Windows.Forms.DockStyle value) {
				((Control)target).Dock = value;
			}

			internal static Color uoc() {
				return SystemColors.ControlText;
			}

			internal static void urk(Object target, System.Drawing.Color value) {
				((Control)target).ForeColor = value;
			}

			internal static void uvi(Object target, System.Drawing.Point value) {
				((Control)target).Location = value;
			}

			internal static void uka(Object target, String value) {
				((Control)target).Name = value;
			}

			internal static void umf(Object target, System.Drawing.Size value) {
				((Control)target).Size = value;
			}

			internal static void ugn(Object target, int value) {
				((Control)target).TabIndex = value;
			}

			/// <summary>
			/// The last UseMnemonic helper in the label run.
			/// </summary>
			internal static void uda(Object target, bool value) {
				((Label)target).UseMnemonic = value;
			}

			/// <summary>
			/// Anchor and Dock cannot both be active: setting Anchor resets Dock to None. Top, Left
			/// and Right together, for example, keep the width stretching with the parent.
			/// </summary>
			internal static void uwm(Object target, System.Windows.Forms.AnchorStyles value) {
				((Control)target).Anchor = value;
			}

			/// <summary>
			/// Returns Color.Transparent for urm. The BackColor rule noted at ura applies here too.
			/// </summary>
			internal static Color uod() {
				return Color.Transparent;
			}

			internal static void urm(Object target, System.Drawing.Color value) {
				((Control)target).BackColor = value;
			}

			/// <summary>
			/// Returns a child collection for utc.
			/// </summary>
			internal static Control.ControlCollection tyv(Object target) {
				return ((Control)target).Controls;
			}

			internal static void utc(Object target, System.Windows.Forms.Control value) {
				((Control.ControlCollection)target).Add(value);
			}

			internal static void uvj(Object target, System.Drawing.Point value) {
				((Control)target).Location = value;
			}

			internal static void ukb(Object target, String value) {
				((Control)target).Name = value;
			}

			internal static void umg(Object target, System.Drawing.Size value) {
				((Control)target).Size = value;
			}

			internal static void ugo(Object target, int value) {
				((Control)target).TabIndex = value;
			}

			/// <summary>
			/// The target must be a Panel. TabStop decides whether the panel itself takes focus
			/// when the user tabs through the controls.
			/// </summary>
			internal static void udb(Object target, bool value) {
				((Panel)target).TabStop = value;
			}

			/// <summary>
			/// AccessibleDescription, AccessibleName and AccessibleRole are read by accessibility
			/// clients such as screen readers and do not change how the control is drawn.
			/// </summary>
			internal static void ukc(Object target, String value) {
				((Control)target).AccessibleDescription = value;
			}

			internal static void ukd(Object target, String value) {
				((Control)target).AccessibleName = value;
			}

			/// <summary>
			/// Sets the role reported to accessibility clients, independent of the control's actual
			/// type.
			/// </summary>
			internal static void uwt(Object target, System.Windows.Forms.AccessibleRole value) {
				((Control)target).AccessibleRole = value;
			}

			/// <summary>
			/// Setting Anchor here clears any Dock value set before it on the same control.
			/// </summary>
			internal static void uwn(Object target, System.Windows.Forms.AnchorStyles value) {
				((Control)target).Anchor = value;
			}

			internal static void udc(Object target, bool value) {
				((Control)target).AutoSize = value;
			}

			/// <summary>
			/// Returns SystemColors.Control, the theme's standard control background, for use with
			/// urn.
			/// </summary>
			internal static Color uoe() {
				return SystemColors.Control;
			}

			internal static void urn(Object target, System.Drawing.Color value) {
				((Control)target).BackColor = value;
			}

			internal static void uvk(Object target, System.Drawing.Point value) {
				((Control)target).Location = value;
			}

			internal static void uwc(Object target, System.Windows.Forms.Padding value) {
				((Control)target).Margin = value;
			}

			/// <summary>
			/// The target must be a TrackBar. With the default Minimum of 0, a Maximum of 10 gives
			/// 11 slider positions, 0 through 10.
			/// </summary>
			internal static void ugp(Object target, int value) {
				((TrackBar)target).Maximum = value;
			}

			internal static void uke(Object target, String value) {
				((Control)target).Name = value;
			}

			internal static void umh(Object target, System.Drawing.Size value) {
				((Control)target).Size = value;
			}

			internal static void ugq(Object target, int value) {
				((Control)target).TabIndex = value;
			}

			/// <summary>
			/// TickFrequency is the value step between tick marks. With Minimum 0, Maximum 100 and
			/// a frequency of 10, ticks appear at 0, 10, and so on up to 100, which is 11 marks.
			/// </summary>
			internal static void ugr(Object target, int value) {
				((TrackBar)target).TickFrequency = value;
			}

			/// <summary>
			/// TickStyle.None hides the marks, and TickFrequency then has no visible effect.
			/// </summary>
			internal static void ҝ(Object target, System.Windows.Forms.TickStyle value) {
				((TrackBar)target).TickStyle = value;
			}

			/// <summary>
			/// A hidden control keeps its place in its parent's collection but is not drawn and
			/// takes no input.
			/// </summary>
			internal static void udd(Object target, bool value) {
				((Control)target).Visible = value;
			}

			/// <summary>
			/// Adds value to the TrackBar's Scroll event with +=, so calling this twice with the
			/// same handler makes it run twice per scroll, and this class only adds handlers.
			/// Scroll is raised when the user moves the slider, not when Value is set from code.
			/// </summary>
			internal static void uak(Object target, System.EventHandler value) {
				((TrackBar)target).Scroll += value;
			}

			/// <summary>
			/// Returns a child collection for utd.
			/// </summary>
			internal static Control.ControlCollection tyw(Object target) {
				return ((Control)target).Controls;
			}

			internal static void utd(Object target, System.Windows.Forms.Control value) {
				((Control.ControlCollection)target).Add(value);
			}

			internal static void utz(Object target, System.Windows.Forms.DockStyle value) {
				((Control)target).Dock = value;
			}

			internal static void uvl(Object target, System.Drawing.Point value) {
				((Control)target).Location = value;
			}

			internal static void uwd(Object target, System.Windows.Forms.Padding value) {
				((Control)target).Margin = value;
			}

			internal static void ukf(Object target, String value) {
				((Control)target).Name = value;
			}

			internal static void umi(Object target, System.Drawing.Size value) {
				((Control)target).Size = value;
			}

			internal static void ugs(Object target, int value) {
				((Control)target).TabIndex = value;
			}

			/// <summary>
			/// The target must be a ListView. Reordering lets users drag column headers. It changes
			/// the display order only, not the index used to read subitems.
			/// </summary>
			internal static void ude(Object target, bool value) {
				((ListView)target).AllowColumnReorder = value;
			}

			/// <summary>
			/// The BorderStyle overload of ҝ, resolved by its enum parameter type.
			/// </summary>
			internal static void ҝ(Object target, System.Windows.Forms.BorderStyle value) {
				((ListView)target).BorderStyle = value;
			}

			/// <summary>
			/// Returns the ListView's column header collection as the target for the ColumnHeader[]
			/// overload of ҝ.
			/// </summary>
			internal static ListView.ColumnHeaderCollection tyx(Object target) {
				return ((ListView)target).Columns;
			}

			/// <summary>
			/// Headers are appended in array order, so element 0 becomes the first column if the
			/// collection was empty, and subitem i of each row appears under header i.
			/// </summary>
			internal static void ҝ(Object target, System.Windows.Forms.ColumnHeader[] value) {
				((ListView.ColumnHeaderCollection)target).AddRange(value);
			}

			internal static void uua(Object target, System.Windows.Forms.DockStyle value) {
				((Control)target).Dock = value;
			}

			/// <summary>
			/// In Details view, FullRowSelect makes a click on any subitem select and highlight the
			/// whole row, not just the first column.
			/// </summary>
			internal static void udf(Object target, bool value) {
				((ListView)target).FullRowSelect = value;
			}

			internal static void uvm(Object target, System.Drawing.Point value) {
				((Control)target).Location = value;
			}

			internal static void uwe(Object target, System.Windows.Forms.Padding value) {
				((Control)target).Margin = value;
			}

			/// <summary>
			/// With MultiSelect false, at most one item can be selected, so SelectedItems holds
			/// zero or one entry.
			/// </summary>
			internal static void udg(Object target, bool value) {
				((ListView)target).MultiSelect = value;
			}
		}
	}
}
