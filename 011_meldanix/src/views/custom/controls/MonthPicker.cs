/*
 * Shows a month as a label between two arrow buttons and steps it back or forward one month per
 * click. Each click moves the stored date and redraws the label. It then enables or disables the
 * arrows against the bound months and raises OnMonthPickerChanged with the new date. Setting
 * CurrentMonth from code redraws the label and arrows but raises no event. The bound setters do
 * not refresh the arrows, so set the bounds before CurrentMonth.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Globalization;

namespace meldanix.views.custom.controls
{
    using DateTime = System.DateTime;
	public class MonthPicker : System.Windows.Forms.UserControl
	{
		DateTime currentMonthDateTime;
		DateTime lowerBoundDateTime;
		DateTime upperBoundDateTime;
		string dateFormat;

		#region Events

		public event MonthPickerChanged OnMonthPickerChanged;

		#endregion

		#region Windows forms layout

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel1;
		private SmartLabel monthLabel;
		private SmartButton leftArrowButton;
		private SmartButton rightArrowButton;

		#endregion

		public MonthPicker()
		{
			dateFormat = "MM/yyyy";

			// This call is required by the Windows Form Designer.
			InitializeComponent();
			
			// The day and time are kept, but only the month and year are ever shown or compared.
			this.currentMonthDateTime = DateTime.Now;
			this.setMonthLabel();
			
			// These bounds take effect on the arrows only once CurrentMonth is set or an arrow is
			// clicked.
			this.lowerBoundDateTime = new DateTime(2007, 1, 1);
			this.upperBoundDateTime = new DateTime(2050, 1, 1);
			
		}

		public DateTime LowerBoundMonth
		{
			get { return this.lowerBoundDateTime; }
			set { this.lowerBoundDateTime = value; }
		}

		public DateTime UpperBoundMonth
		{
			get { return this.upperBoundDateTime; }
			set { this.upperBoundDateTime = value; }
		}

		public DateTime CurrentMonth
		{
			get { return this.currentMonthDateTime; }
			set
			{
				this.currentMonthDateTime = value;
				this.setMonthLabel();
				UpdateButtons();
			}
		}
		
		private void UpdateButtons()
		{
			DateTime currentMonthDateTime = CurrentMonth;
			
			// The left arrow is off when the month equals the lower bound's month or the year is
			// before the lower bound's year. For example, with January 2007 it is off for January
			// 2007 and for any month of 2006.
			this.leftArrowButton.Enabled = !( 	(currentMonthDateTime.Year == LowerBoundMonth.Year 
				&& currentMonthDateTime.Month == LowerBoundMonth.Month)
				|| 
				(currentMonthDateTime.Year < LowerBoundMonth.Year)
				);
			// The right arrow is off past the upper bound's year, or in that year at or after its
			// month. With the default January 2050 it is off from January 2050.
			this.rightArrowButton.Enabled = !(currentMonthDateTime.Year > UpperBoundMonth.Year
				|| (currentMonthDateTime.Year == UpperBoundMonth.Year && currentMonthDateTime.Month >= UpperBoundMonth.Month 
				)
				);
		}

		private void leftArrowButton_Click(object sender, System.EventArgs e)
		{
			// AddMonths clamps the day to the target month, so 31 March becomes 28 or 29 February.
			this.currentMonthDateTime = this.currentMonthDateTime.AddMonths(-1);

			this.setMonthLabel();
			UpdateButtons();

			MonthPickerEventArgs monthPickerEventArgs = new MonthPickerEventArgs();
			monthPickerEventArgs.DateTime = this.currentMonthDateTime;
			// Handlers see the label and arrows already updated.
			if (this.OnMonthPickerChanged != null)
			{
				this.OnMonthPickerChanged(this, monthPickerEventArgs);
			}
		}

		private void rightArrowButton_Click(object sender, System.EventArgs e)
		{
			this.currentMonthDateTime = this.currentMonthDateTime.AddMonths(1);

			this.setMonthLabel();
			UpdateButtons();
			
			MonthPickerEventArgs monthPickerEventArgs = new MonthPickerEventArgs();
			monthPickerEventArgs.DateTime = this.currentMonthDateTime;
			if (this.OnMonthPickerChanged != null)
			{
				this.OnMonthPickerChanged(this, monthPickerEventArgs);
			}
		}

		private void setMonthLabel()
		{
			// Joins a two-digit month and a four-digit year with a slash, so March 2024 reads
			// "03/2024".
			this.monthLabel.Text = currentMonthDateTime.Month.ToString("00", CultureInfo.CurrentCulture) + "/" + currentMonthDateTime.Year.ToString("0000", CultureInfo.CurrentCulture);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.doubleBufferedTableLayoutPanel1 = new DoubleBufferedTableLayoutPanel(components);
			this.monthLabel = new SmartLabel();
			this.leftArrowButton = new SmartButton();
			this.rightArrowButton = new SmartButton();
			this.doubleBufferedTableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// doubleBufferedTableLayoutPanel1
			// 
			this.doubleBufferedTableLayoutPanel1.ColumnCount = 3;
			this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
			this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.doubleBufferedTableLayoutPanel1.Controls.Add(this.monthLabel, 1, 0);
			this.doubleBufferedTableLayoutPanel1.Controls.Add(this.leftArrowButton, 0, 0);
			this.doubleBufferedTableLayoutPanel1.Controls.Add(this.rightArrowButton, 2, 0);
			this.doubleBufferedTableLayoutPanel1.Dock = DockStyle.Fill;
			this.doubleBufferedTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.doubleBufferedTableLayoutPanel1.Name = "doubleBufferedTableLayoutPanel1";
			this.doubleBufferedTableLayoutPanel1.RowCount = 1;
			this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.doubleBufferedTableLayoutPanel1.Size = new System.Drawing.Size(560, 28);
			this.doubleBufferedTableLayoutPanel1.TabIndex = 0;
			// 
			// monthLabel
			// 
			this.monthLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.monthLabel.ApplyDialogStyle = true;
			this.monthLabel.AutoSize = true;
			this.monthLabel.Location = new System.Drawing.Point(247, 7);
			this.monthLabel.Name = "monthLabel";
			this.monthLabel.Size = new System.Drawing.Size(65, 13);
			this.monthLabel.TabIndex = 0;
			this.monthLabel.Text = "monthLabel";
			// 
			// leftArrowButton
			// 
			this.leftArrowButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.leftArrowButton.ApplyDialogStyle = true;
			this.leftArrowButton.Location = new System.Drawing.Point(77, 3);
			this.leftArrowButton.Name = "leftArrowButton";
			this.leftArrowButton.Size = new System.Drawing.Size(50, 22);
			this.leftArrowButton.TabIndex = 1;
			this.leftArrowButton.Text = "<<";
			this.leftArrowButton.ToolTipText = "";
			this.leftArrowButton.UseVisualStyleBackColor = true;
			this.leftArrowButton.Click += new System.EventHandler(this.leftArrowButton_Click);
			// 
			// rightArrowButton
			// 
			this.rightArrowButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.rightArrowButton.ApplyDialogStyle = true;
			this.rightArrowButton.Location = new System.Drawing.Point(433, 3);
			this.rightArrowButton.Name = "rightArrowButton";
			this.rightArrowButton.Size = new System.Drawing.Size(50, 22);
			this.rightArrowButton.TabIndex = 2;
			this.rightArrowButton.Text = ">>";
			this.rightArrowButton.ToolTipText = "";
			this.rightArrowButton.UseVisualStyleBackColor = true;
			this.rightArrowButton.Click += new System.EventHandler(this.rightArrowButton_Click);
			// 
			// MonthPicker
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.Controls.Add(this.doubleBufferedTableLayoutPanel1);
			this.Name = "MonthPicker";
			this.Size = new System.Drawing.Size(560, 28);
			this.doubleBufferedTableLayoutPanel1.ResumeLayout(false);
			this.doubleBufferedTableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
	#region Event class

	public class MonthPickerEventArgs : EventArgs
	{
		public DateTime DateTime;
	}
	#endregion
}
