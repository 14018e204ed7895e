/*
 * Shows a month of scan results as a Windows Forms grid: a header row of day numbers, one row per
 * category, and 30 fixed-width day columns after a stretchable first column, with each cell
 * drawing an icon for that category's DayState. Setting Categories or CurrentMonth rebuilds the
 * whole table through InitializeTable, which adds rows, then columns, then day-number labels;
 * setting CurrentMonthState only repaints. Mouse clicks, day-label clicks, arrow keys,
 * FireCurrentDayPicked and PickToday each build a ScanReportTimelineEventArgs and raise
 * OnDayPicked. The stored selection changes only when that event has a subscriber. Cell positions
 * come from subtracting column widths and row heights from the mouse coordinates, and row indexes
 * map to categories by list position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using meldanix.models.properties;
using meldanix.apps.diskutilityapp;

namespace meldanix.views.custom.controls.carecenter
{
    using DateTime = System.DateTime;
	/// <summary>
	/// Owns one table panel that is created once and then cleared and refilled on every rebuild.
	/// </summary>
	public class ScanReportTimeline : UserControl
	{
		#region Enums

		/// <summary>
		/// SystemHealth is 1 and the rest count up to All = 12; AddCategoryLabels uses these
		/// numbers as row indexes, and table_CellPaint compares rows with All's number.
		/// </summary>
		public enum Category
		{
			SystemHealth = 1,
			SystemSecurity,
			HardwareScan,
			ManualDeviceTest,
			HardwareProfile,
			SoftwareProfile,
			RestorePoint,
			CriticalEvents,
			Performance,
			DiskHealth,
			GenericAlert,
			All
		}

		/// <summary>
		/// Each day cell shows the image mapped to its state; Clear maps to no image, so nothing is
		/// drawn and the mouse-over cursor stays default for it.
		/// </summary>
		public enum DayState
		{
			Clear = 0,
			ScriptletIgnored,
			Information,
			Healthy,
			TestIgnored,
			TestInterrupted,
			Medium,
			Critical
		}

		#endregion

		/// <summary>
		/// Fixes the grid at 30 day columns (zero-based days 0 to 29), so a 31-day month still gets
		/// only 30 header labels.
		/// </summary>
		private const int numDayColumns = 30; // 30 days in a month, all month events will be reported under the 30th day
		/// <summary>
		/// Width of each day column and height of each row in pixels; state images are drawn 6 px
		/// smaller, at 17 x 17.
		/// </summary>
		private const int cellDimension = 23;

		/// <summary>
		/// Zero-based selected day; starting at -2 lets the first Right arrow press select day 0
		/// through Math.Max, while Left does nothing until a day above 0 is selected.
		/// </summary>
		private int selectedDay = -2;
		private Category selectedCategory = Category.All;
		private SmartLabel lastLabel = null;

		/// <summary>
		/// Maps a day's long date string (the header label Tag) to its zero-based day;
		/// AddDayNumberLabels creates a new dictionary on every rebuild, so one assigned through
		/// the property is replaced then.
		/// </summary>
		private Dictionary<string,int> datetoNumberLabels = null ;
		public Dictionary<string,int> DatetoNumberLabels
		{
			get
			{
				return datetoNumberLabels;
			}
			set
			{
				datetoNumberLabels = value;
			}
		}

		// the colors for normal and selected cells
		private Color regularColor = Color.FromArgb(0xff, 0xff, 0xff);
		/// <summary>
		/// Odd day columns get this gray fill and even ones white, giving alternating stripes.
		/// </summary>
		private Color regularAlternateColor = Color.FromArgb(0xe6, 0xe6, 0xe6);
		private Color selectedColor = Color.FromArgb(0xe6, 0xbe, 0xbe);

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		private DateTime currentMonth = DateTime.Now;
		/// <summary>
		/// Setting this rebuilds the table so header labels and their date tags follow the new
		/// month.
		/// </summary>
		public DateTime CurrentMonth
		{
			get
			{
				return currentMonth;
			}
			set
			{
				this.currentMonth = value;
				InitializeTable();
				UpdateNumberLabels();
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		private ScanReportTimelineState currentMonthState = new ScanReportTimelineState();
		/// <summary>
		/// Setting this only repaints; cell painting, clicks and mouse-over read State by category
		/// and then by zero-based day.
		/// </summary>
		public ScanReportTimelineState CurrentMonthState
		{
			get
			{
				return currentMonthState;
			}
			set
			{
				this.currentMonthState = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// Filled by InitImageStateMap; table_CellPaint looks up each painted state with the
		/// indexer, so every state in use needs an entry here.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		private Dictionary<DayState, System.Drawing.Image> dayStateToImageMap = new Dictionary<DayState,Image>();

		/// <summary>
		/// Returns the localized label for a category; All and any unlisted value reach the throw,
		/// which the catch swallows, so they yield an empty string, as does a failing lookup.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static string CategoryToString(Category cat)
		{
			try
			{
				switch (cat)
				{
					case Category.SystemSecurity: 	return Localization.GetString("ScanReportTimeline.Maintenance");
					case Category.SystemHealth:		return Localization.GetString("ScanReportTimeline.Optimization");
					case Category.HardwareScan:		return Localization.GetString("ScanReportTimeline.DeviceScan");
					case Category.ManualDeviceTest:	return Localization.GetString("ScanReportTimeline.ManualTests");
					case Category.SoftwareProfile:	return Localization.GetString("ScanReportTimeline.SoftwareProfile");
					case Category.HardwareProfile:	return Localization.GetString("ScanReportTimeline.HardwareProfile");
					case Category.RestorePoint:		return Localization.GetString("ScanReportTimeline.RestorePoint");
					case Category.CriticalEvents:	return Localization.GetString("ScanReportTimeline.CriticalEvents");
					case Category.Performance:		return Localization.GetString("ScanReportTimeline.Performance");
					case Category.DiskHealth:		return Localization.GetString("ScanReportTimeline.DiskHealth");
					case Category.GenericAlert:		return Localization.GetString("ScanReportTimeline.GenericAlert");
				}
				throw new System.ApplicationException("Unrecognized ScanReportTimeline category: " + cat);
			}
			catch (System.Exception)
			{
			}
			return "";
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		private List<Category> categories = new List<Category>();
		/// <summary>
		/// List order sets the rows: categories[0] is row 1, categories[1] row 2, and so on.
		/// Assigning a new list rebuilds the table with Count + 2 rows.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<Category> Categories
		{
			get
			{
				return categories;
			}
			set
			{
				categories = value;
				InitializeTable();
				UpdateNumberLabels();
			}
		}

		/// <summary>
		/// Images are loaded before Categories is assigned because that assignment builds the
		/// table; any exception during setup is swallowed, leaving the control partly built.
		/// </summary>
		public ScanReportTimeline()
		{
			try
			{
				InitializeComponent();
				InitImageStateMap();

				Categories = new List<Category>() 
				{
					Category.SystemHealth,
					Category.SystemSecurity,
					Category.HardwareScan,
					Category.ManualDeviceTest
				};
			}
			catch (System.Exception)
			{
			}
		}

		private void InitializeTable()
		{
			if (this.table == null)
			{
				this.table = new DoubleBufferedTableLayoutPanel();
			}
			// Clearing controls and styles and zeroing both counts lets AddRows and AddColumns
			// count up from zero, so repeated rebuilds do not pile up rows or columns.
			this.table.Controls.Clear();
			this.table.RowStyles.Clear();
			this.table.ColumnStyles.Clear();
			this.table.RowCount = 0;
			this.table.ColumnCount = 0;

			this.table.Dock = System.Windows.Forms.DockStyle.Fill;

			// Unsubscribing first keeps each handler attached exactly once however many times the
			// table is rebuilt.
			this.table.CellPaint -= table_CellPaint;
			this.table.CellPaint += table_CellPaint;

			this.table.MouseClick -= table_MouseClick;
			this.table.MouseClick += table_MouseClick;

			this.table.MouseMove -= table_MouseMove;
			this.table.MouseMove += table_MouseMove;

			this.Controls.Add(this.table);

			AddRows();
			AddColumns();
			AddDayNumberLabels();	// must be added after rows and columns
		}

		#region Events/Delegages

		public event DayPickedEvent OnDayPicked;
		
		/// <summary>
		/// Re-raises OnDayPicked for the stored day; if the stored category is no longer in
		/// Categories, for example after the list was replaced, both the event and the stored
		/// selection fall back to All. DayState is left at its default.
		/// </summary>
		public void FireCurrentDayPicked()
		{
			if (this.OnDayPicked != null)
			{
				ScanReportTimelineEventArgs args = new ScanReportTimelineEventArgs();

				if (categories.Contains(this.selectedCategory))
				{
					args.Category = this.selectedCategory;
				}
				else
				{
					args.Category = Category.All;
					this.selectedCategory = Category.All;
				}
				args.DayZeroBased = this.selectedDay;
				this.OnDayPicked(this, args);
			}
		}

		#endregion

		#region Table functions

		// find the row a mose event happened on
		private TablePosition GetTablePositionFromMouseEvent(object sender, MouseEventArgs e)
		{
			// Subtracts each column width from X until the remainder fits inside one; e.g. a 200
			// px first column and X = 230 leaves 30, not under 23, so 7 remains at column 2. Rows
			// work the same way, and a point past every column or row leaves -1.
			TablePosition ret = new TablePosition();

			TableLayoutPanel panel = (TableLayoutPanel)sender;
			int[] colWidths = panel.GetColumnWidths();
			int[] rowHeights = panel.GetRowHeights();

			ret.col = -1;
			int totalWidth = e.X;
			for (int i=0; i<colWidths.Length; i++)
			{
				if (totalWidth < colWidths[i])
				{
					ret.col = i;
					break;
				}
				else
				{
					totalWidth -= colWidths[i];
				}
			}

			ret.row = -1;
			int totalHeight = e.Y;
			for (int i=0; i<rowHeights.Length; i++)
			{
				if (totalHeight < rowHeights[i])
				{
					ret.row = i;
					break;
				}
				else
				{
					totalHeight -= rowHeights[i];
				}
			}
			
			return ret;
		}

		/// <summary>
		/// Row 1 maps to categories[0]; row 0 (the day-number header) and any row past the list
		/// give All. With the default four categories, row 3 yields HardwareScan.
		/// </summary>
		private Category RowIndexToCategory(int rowIndex)
		{
			Category ret = Category.All;
			for (int i=0; i<categories.Count; i++)
			{
				if (rowIndex - 1 == i)
				{
					return categories[i];
				}
			}
			return ret;
		}

		/// <summary>
		/// Focus tracking gates arrow-key handling in ProcessCmdKey.
		/// </summary>
		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);
			this.hasFocus = true;
			this.Invalidate();
		}

		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave(e);
			this.hasFocus = false;
			this.Invalidate();
		}

		// Process arrow key events, select the next or previous day
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			bool handled = false;
			if (this.hasFocus)
			{
				ScanReportTimelineEventArgs args;
				// Only Right and Left are consumed; both count as handled even at the ends of the
				// day range, so the key is not passed on there.
				switch (keyData)
				{
					case Keys.Right:
						if (this.selectedDay < numDayColumns -1)
						{
							args = new ScanReportTimelineEventArgs();
							// Math.Max turns the initial -2 into day 0 instead of -1.
							args.DayZeroBased = Math.Max(this.selectedDay + 1, 0);
							// Row 0 maps to All, so arrow keys always select the whole day rather
							// than one category.
							args.Category = RowIndexToCategory(0);
							args.DayState = DayState.Clear; // no meaning if category == all
							// The state is read only if State has an entry for the picked
							// category, here All.
							if (currentMonthState.State.ContainsKey(args.Category))
							{
								args.DayState = this.currentMonthState.State[args.Category][args.DayZeroBased];
							}

							if (this.OnDayPicked != null)
							{
								this.OnDayPicked(this, args);
								// The selection moves and the control repaints only when a handler
								// is attached to OnDayPicked.
								this.selectedDay = args.DayZeroBased;
								this.selectedCategory = args.Category;
								this.Invalidate();
							}
						}
						handled = true;
						break;
					case Keys.Left:
						if (this.selectedDay > 0)
						{
							args = new ScanReportTimelineEventArgs();
							args.DayZeroBased = this.selectedDay - 1;
							args.Category = RowIndexToCategory(0);
							args.DayState = DayState.Clear; // no meaning if category == all
							if (currentMonthState.State.ContainsKey(args.Category))
							{
								args.DayState = this.currentMonthState.State[args.Category][args.DayZeroBased];
							}

							if (this.OnDayPicked != null)
							{
								this.OnDayPicked(this, args);
								this.selectedDay = args.DayZeroBased;
								this.selectedCategory = args.Category;
								this.Invalidate();
							}
						}
						handled = true;
						break;
				}
			}

			if (handled) 
			{
				return true;
			}
			else
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
		}


		// When the user clicks a day in the table, raise a corresponding event to the outside world
		private void table_MouseClick(object sender, MouseEventArgs e)
		{
			TablePosition pos = GetTablePositionFromMouseEvent(sender, e);
			int selectedCol = pos.col;
			int selectedRow = pos.row;

			// Column 0 is the category column and columns past 30 are not days; row Count + 1 is
			// rejected, while row 0 maps to All through RowIndexToCategory, so clicking the header
			// row picks the whole day.
			if (selectedCol < 1 || selectedCol > numDayColumns || selectedRow > categories.Count)
			{
				return;
			}

			ScanReportTimelineEventArgs args = new ScanReportTimelineEventArgs();
			args.DayZeroBased = selectedCol - 1;
			args.Category = RowIndexToCategory(selectedRow);
			args.DayState = DayState.Clear; // no meaning if category == all
			if (currentMonthState.State.ContainsKey(args.Category))
			{
				// Subtracting one converts the table column to the zero-based day used as the
				// index into the category's states.
				args.DayState = this.currentMonthState.State[args.Category][selectedCol-1];
			}

			if (this.OnDayPicked != null)
			{
				this.OnDayPicked(this, args);
				this.selectedDay = args.DayZeroBased;
				this.selectedCategory = args.Category;
				this.Invalidate();
			}
		}

		private void table_MouseMove(object sender, MouseEventArgs e)
		{
			// on mouse over show a hand symbol if there is a clickable day under the cursor
			TablePosition pos = GetTablePositionFromMouseEvent(sender, e);
			// Same bounds as table_MouseClick, so the cursor shows a hand only where a click would
			// be handled.
			if (pos.col < 1 || pos.col > numDayColumns || pos.row > categories.Count)
			{
				this.Cursor = Cursors.Default;
				return;
			}

			int selectedCol = pos.col-1;
			Category category = RowIndexToCategory(pos.row);
			// A hand shows where a category has a non-Clear state that day; the header row always
			// gets a hand because a click there picks the day for All.
			if (currentMonthState.State.ContainsKey(category) && currentMonthState.State[category][selectedCol] != DayState.Clear)
			{
				// hand
				this.Cursor = Cursors.Hand;
			}
			else if (pos.row == 0)
			{
				this.Cursor = Cursors.Hand;
			}
			else
			{
				this.Cursor = Cursors.Default;
			}
		}

		// These images are rather important to the picture, make sure that the load well here
		private void InitImageStateMap()
		{
			// Information and Healthy share the blue dot, and ScriptletIgnored and TestIgnored
			// share the check icon. If one GetImage call throws, the catch leaves the states after
			// it without entries.
			try
			{
				// Clear maps to null so table_CellPaint draws nothing for it.
				this.dayStateToImageMap[DayState.Clear]				= null;
				this.dayStateToImageMap[DayState.Information]		= ImageManager.GetImage("ScanReportTimelineblueDot.png");
				this.dayStateToImageMap[DayState.Critical]			= ImageManager.GetImage("ScanReportTimeLineCriticalIssue_small.gif");
				this.dayStateToImageMap[DayState.Healthy]			= ImageManager.GetImage("ScanReportTimelineblueDot.png");
				this.dayStateToImageMap[DayState.Medium]			= ImageManager.GetImage("ScanReportTimeLineMediumIssue_small.gif");
				this.dayStateToImageMap[DayState.TestIgnored]		= ImageManager.GetImage("ScanReportTimeLineCheck_small.gif");
				this.dayStateToImageMap[DayState.TestInterrupted]	= ImageManager.GetImage("ScanReportTimeLineInterrupt_small.gif");
				// the ScriptlatIgnored and TestIgnored states should use the same icon
				this.dayStateToImageMap[DayState.ScriptletIgnored]	= ImageManager.GetImage("ScanReportTimeLineCheck_small.gif");
			}
			catch
			{
				// if one didn't load there is a GDI or path issue
			}
		}

		/// <summary>
		/// Puts each category's label in column 0 at the row equal to the enum's numeric value, not
		/// its position in the list; the Tag holds the category and clicks go to
		/// NumberLabel_Clicked.
		/// </summary>
		private void AddCategoryLabels()
		{
			// add category labels
			foreach (Category category in categories)
			{
				SimpleLabel categoryLabel = new SimpleLabel();
				categoryLabel.Text = CategoryToString(category);
				categoryLabel.Dock = System.Windows.Forms.DockStyle.Fill;
				categoryLabel.TextAlign = ContentAlignment.MiddleLeft;
				categoryLabel.Margin = new Padding(3);
				categoryLabel.AutoSize = true;
				categoryLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
				categoryLabel.Tag = category;
				categoryLabel.Click += new EventHandler(NumberLabel_Clicked);

				this.table.Controls.Add(categoryLabel, 0, (int)category);
			}
		}

		#region day state image painting
		// Paint the cell, including an image bases on the day state
		private void table_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
		{
			// Row 0 holds the day-number labels and gets no custom painting.
			if (0 == e.Row)
			{
				return;
			}

			if (e.Column > 0 && e.Column <= ScanReportTimeline.numDayColumns)
			{
				// Only day columns get the stripe fill; column 0 keeps the control's background.
				Brush brush = new SolidBrush(this.regularColor);
				if (1 == (e.Column % 2))
				{
					brush = new SolidBrush(this.regularAlternateColor);
				}
				e.Graphics.FillRectangle(brush, e.CellBounds);
				brush.Dispose();
			}

			// Compares against the numeric value of All (12), so this branch applies only to a row
			// with that index.
			if (e.Row == (int)Category.All)
			{
				if (e.Column > 0 && e.Column <= ScanReportTimeline.numDayColumns)
				{
					// Each day cell in that row gets a dotted gray frame; even columns also get
					// solid black top and bottom edges, plus a right edge on the last day column.
					e.Graphics.DrawRectangle(new Pen(Color.Gray, 1) {DashStyle = System.Drawing.Drawing2D.DashStyle.Dot}, e.CellBounds);

					// paint the alternating color
					if (1 == (e.Column % 2))
					{
						// do none lines for available color
					}
					else 
					{
						// paint border for not available color
						e.Graphics.DrawLine(Pens.Black, e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Right, e.CellBounds.Top);
						e.Graphics.DrawLine(Pens.Black, e.CellBounds.Left, e.CellBounds.Bottom, e.CellBounds.Right, e.CellBounds.Bottom);

						if (1 == e.Column)
						{
							e.Graphics.DrawLine(Pens.Black, e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Left, e.CellBounds.Bottom);
						}
						if ((e.Column == this.table.ColumnCount-1) 
							|| (e.Column == ScanReportTimeline.numDayColumns))
						{
							e.Graphics.DrawLine(Pens.Black, e.CellBounds.Right, e.CellBounds.Top, e.CellBounds.Right, e.CellBounds.Bottom);
						}
					}
				} 
				else
				{
					// Non-day cells of that row get a plain black frame.
					e.Graphics.DrawRectangle(Pens.Black, e.CellBounds);
				}
			}
			else
			{
				// category comparison
				Category category = RowIndexToCategory(e.Row);
				// Starts past the last day index, so the border test below matches only a cell
				// whose image was just drawn: the marker becomes that cell's day, and Column ==
				// day + 1 then holds.
				int dayZeroHasListedState = numDayColumns;

				if (this.currentMonthState.State.ContainsKey(category))
				{
					IList<DayState> states = this.currentMonthState.State[category];

					int day = e.Column-1;
					// The range check skips column 0 and any day beyond the end of that category's
					// state list.
					if (day >= 0 && day < states.Count)
					{
						System.Drawing.Image image = this.dayStateToImageMap[states[day]];
						if (null != image)
						{
							// Drawn at the cell's top-left corner at 17 x 17 pixels (cellDimension
							// - 6).
							e.Graphics.DrawImage(image, e.CellBounds.Left, e.CellBounds.Top, cellDimension-6, cellDimension-6);
							dayZeroHasListedState = day;
						}
					}
				}

				if (0 != e.Column && e.Column == dayZeroHasListedState+1)
				{
					PaintStatusesForCategory(category, e);
				}
			}
		}

		/// <summary>
		/// Outlines the given cell in black; the category argument does not change the drawing.
		/// </summary>
		private void PaintStatusesForCategory(Category cat, TableLayoutCellPaintEventArgs e)
		{
			e.Graphics.DrawRectangle(Pens.Black, e.CellBounds);
		}

		#endregion

		private void AddDayNumberLabels()
		{
			this.datetoNumberLabels = new Dictionary<string,int>();
			// Header labels stop at the smaller of the month length and 30, e.g. 28 labels for a
			// 28-day February, leaving the later day columns without a number.
			int daysInMonth = DateTime.DaysInMonth(this.currentMonth.Year, this.currentMonth.Month);
			DateTime tempMonth = new DateTime(this.currentMonth.Year, this.currentMonth.Month, 1);
			int i;

			// add column headers (numbers and symbols)
			for (i=2; i<=Math.Min(daysInMonth, numDayColumns)+1; i++)
			{
				// The loop index i starts at 2, so the label goes to column i - 1 showing day i -
				// 1, and its zero-based day is i - 2; e.g. i = 2 is day 1 in column 1 with index
				// 0.
				SmartLabel daylabel = new SmartLabel();
				daylabel.Text = Convert.ToString(i-1);
				daylabel.Dock = System.Windows.Forms.DockStyle.Top;
				daylabel.Margin = new Padding(3);
				daylabel.AutoSize = true;
				daylabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
				daylabel.Tag = tempMonth.ToString("D"); // store the date in the label's tag
				// NumberLabel_Clicked looks the day up by this same long date string, so the key
				// and the Tag must match exactly.
				datetoNumberLabels[(string)daylabel.Tag] = i-2;
				if (tempMonth.ToString("D") == DateTime.Now.ToString("D"))
				{
					daylabel.ForeColor = Color.Black;
				}
				else
				{
					daylabel.ForeColor = Color.Black;
				}
				daylabel.Click += new EventHandler(NumberLabel_Clicked);
				// Advances the date so the next label's tag names the following day.
				tempMonth = tempMonth.AddDays(1);

				this.table.Controls.Add(daylabel, i-1, 0);
			}
			// Fills any header cells past the 30 day columns with empty labels.
			for (i=numDayColumns+2; i<=this.table.ColumnCount; i++)
			{
				SimpleLabel daylabel = new SimpleLabel();

				daylabel.Dock = System.Windows.Forms.DockStyle.Fill;
				daylabel.Anchor = System.Windows.Forms.AnchorStyles.Top;

				this.table.Controls.Add(daylabel, i, 0);
			}
		}

		/// <summary>
		/// Goes through the CurrentMonth setter, which rebuilds the table and its labels.
		/// </summary>
		public void SwitchMonthsUpdateNumberLabels(DateTime dt)
		{
			this.CurrentMonth = dt;
		}

		/// <summary>
		/// For each header label in its column range, reads the date stored in the Tag, writes the
		/// day of month as the text and stores the date back in the same long format.
		/// </summary>
		public void UpdateNumberLabels()
		{
			for (int i=2; i<=this.table.ColumnCount-31; i++)
			{
				Control label = this.table.GetControlFromPosition(i, 0);
				// Parses the string written with the "D" format; both the format and the parse use
				// the current culture.
				DateTime tempDate = DateTime.Parse((string)label.Tag);
				label.Text = Convert.ToString(tempDate.Day);
				label.AutoSize = true;
				label.Tag = tempDate.ToString("D"); // store the date in the label's tag

				if (!((currentMonth.Year == DateTime.Now.Year) && (currentMonth.Month == DateTime.Now.Month)))
				{
					// not this month
					label.ForeColor = Color.Black;
				}
				else
				{
					// this month
					if (tempDate.ToString("D") == DateTime.Now.ToString("D"))
					{
						// today
						label.ForeColor = Color.Black;
					}
					else
					{
						// in this month but not today
						label.ForeColor = Color.Black;
					}
				}
			}
		}


		// When the user clicks a day number, use this to trigger the query result for that day
		private void NumberLabel_Clicked(object sender, EventArgs e)
		{
			// Recovers the zero-based day from the label's date tag and picks the whole day (All)
			// with a Clear state.
			SmartLabel Label = (SmartLabel)sender;
			ScanReportTimelineEventArgs args = new ScanReportTimelineEventArgs();
			args.DayZeroBased = DatetoNumberLabels[(string)Label.Tag];
			args.Category = Category.All;
			args.DayState = DayState.Clear;
			if (this.OnDayPicked != null)
			{
				this.OnDayPicked(this, args);
				this.selectedDay = args.DayZeroBased;
				this.selectedCategory = args.Category;
				this.Invalidate();
			}
		}

		#region Size the rows and columns

		private void AddRows()
		{
			// Count + 2 rows: row 0 for day numbers, rows 1 to Count for categories, and one more;
			// the default four categories give six rows of 23 px each.
			for (int i=0; i<this.categories.Count +2; i++)
			{
				System.Windows.Forms.RowStyle r = new System.Windows.Forms.RowStyle();
				r.SizeType = System.Windows.Forms.SizeType.Absolute;
				r.Height = cellDimension;
				this.table.RowStyles.Add(r);
				this.table.RowCount ++;
			}
		}

		private void AddColumns()
		{
			// add the first dynamicaly sized column
			System.Windows.Forms.ColumnStyle c1 = new System.Windows.Forms.ColumnStyle();
			// Column 0 takes whatever width remains after the 30 fixed day columns (690 px), so it
			// absorbs any resizing of the control.
			c1.SizeType = System.Windows.Forms.SizeType.Percent;
			c1.Width = 100;
			this.table.ColumnStyles.Add(c1);
			this.table.ColumnCount ++;

			// add the statically sized columns
			for (int i=0; i<ScanReportTimeline.numDayColumns; i++)
			{
				System.Windows.Forms.ColumnStyle c2 = new System.Windows.Forms.ColumnStyle();
				c2.SizeType = System.Windows.Forms.SizeType.Absolute;
				c2.Width = cellDimension;
				this.table.ColumnStyles.Add(c2);
				this.table.ColumnCount ++;
			}
		}

		#endregion
		#endregion

		// Called from the legacy model to pick today.
		internal void PickToday()
		{
			// Switching to the current month rebuilds the table; the pick is then zero-based day
			// 29, the last column, whatever today's date is, with category All.
			this.CurrentMonth = DateTime.Now;
			ScanReportTimelineEventArgs args = new ScanReportTimelineEventArgs();
			
			args.DayZeroBased = numDayColumns-1;
			args.Category = Category.All;
			args.DayState = DayState.Clear;
			if (this.OnDayPicked != null)
			{
				this.OnDayPicked(this, args);
				this.selectedDay = args.DayZeroBased;
				this.selectedCategory = args.Category;
				this.Invalidate();
			}
		}

		#region boilerplate
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ScanReportTimeline
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Name = "ScanReportTimeline";
			this.Size = new System.Drawing.Size(841, 193);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Zero-based table cell found from a mouse point; -1 in either field means the point is
		/// outside every row or column.
		/// </summary>
		private struct TablePosition
		{
			public int row;
			public int col;
		}
		#endregion
		private DoubleBufferedTableLayoutPanel table;
		/// <summary>
		/// Set by OnEnter and cleared by OnLeave; arrow keys are handled only while it is true.
		/// </summary>
		private bool hasFocus = false;
		private System.ComponentModel.IContainer components = null;
    }
}
