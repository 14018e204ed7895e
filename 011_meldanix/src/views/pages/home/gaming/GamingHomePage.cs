namespace meldanix.views.pages.home.gaming
{

	using log4net;
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using meldanix.apps.diskutilityapp;
	using meldanix.models.sysinfo.page;
	using meldanix.views.custom.controls;

	/// <summary>
	/// Hosts two side-by-side system information tables and fills them by acting as the handler
	/// that SysinfoPageIterator calls back while it walks a page; the section, device and property
	/// callbacks nest controls into whichever table is current.
	/// </summary>
	public class GamingHomePage : UserControl, ISysinfoPageHandler
	{
		private IContainer components;
		private DoubleBufferedTableLayoutPanel bodyLayoutPanel;
		private DoubleBufferedTableLayoutPanel leftSysinfoTable;
		private DoubleBufferedTableLayoutPanel rightSysinfoTable;
		private DoubleBufferedPanel scrollingPanel; private DoubleBufferedTableLayoutPanel targetTable;

		/// <summary>
		/// Pixels of left margin added per nesting level.
		/// </summary>
		private int indentSize;
		/// <summary>
		/// The three levels start at -1 so the first Handle call raises them to 0; each End call
		/// lowers them again, so begin and end calls must stay paired.
		/// </summary>
		private int deviceLevel;
		private int sectionLevel;
		private int propertyLevel;

		public GamingHomePage()
		{
			this.indentSize = 4;
			this.deviceLevel = -1;
			this.sectionLevel = -1;
			this.propertyLevel = -1;
			InitializeComponent();

			// The designer leaves one percent-sized row in each table; clearing it lets the first
			// callback land in row 0.
			this.leftSysinfoTable.RowCount = 0;
			this.leftSysinfoTable.RowStyles.Clear();
			this.rightSysinfoTable.RowCount = 0;
			this.rightSysinfoTable.RowStyles.Clear();

			// Handlers write into whatever targetTable points to when they run, so each Iterate
			// call must finish its callbacks before targetTable is switched to the next table.
			SysinfoPageIterator leftSiper = new SysinfoPageIterator(this, (string)bs.dsx());
			this.targetTable = this.leftSysinfoTable;
			leftSiper.Iterate();

			SysinfoPageIterator rightSiper = new SysinfoPageIterator(this, (string)bs.dsy());
			this.targetTable = this.rightSysinfoTable;
			rightSiper.Iterate();
			this.targetTable = null;
		}

		/// <summary>
		/// Required by ISysinfoPageHandler; each callback already adds its controls when it runs,
		/// so nothing remains to finish here.
		/// </summary>
		public void IterationCompleted()
		{
		}

		/// <summary>
		/// Adds one auto-sized row to the current table holding a three-column header: icon, a
		/// 4-pixel spacer label, and the title, which takes the remaining width.
		/// </summary>
		public void HandleSection(string title, string imageName)
		{
			this.sectionLevel += 1;

			int targetRow = this.targetTable.RowCount++;
			this.targetTable.RowStyles.Add(new RowStyle(SizeType.AutoSize));

			TableLayoutPanel sectionTable = new TableLayoutPanel();
			sectionTable.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			sectionTable.AutoSize = true;
			sectionTable.RowCount = 0;

			sectionTable.ColumnCount = 3;

			sectionTable.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
			Image sectionImage = meldanix.models.properties.ImageManager.GetImage16(imageName);

			PictureBox sectionImagePict = new PictureBox();
			sectionImagePict.Image = sectionImage;
			sectionImagePict.Size = new Size(16, 16);
			sectionImagePict.Anchor = AnchorStyles.None;
			sectionTable.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
			Label sectionImageLabel = new Label();
			sectionImageLabel.Text = " ";
			sectionImageLabel.Size = new Size(4, 16);
			sectionImageLabel.AutoSize = false;
			sectionImageLabel.Anchor = AnchorStyles.None;

			int sectionImageRow = sectionTable.RowCount++;
			sectionTable.RowStyles.Add(new RowStyle(SizeType.AutoSize));
			
			// Icon and spacer are placed only when a 16-pixel image was found; the title stays in
			// column 2 either way.
			if (sectionImage != null)
			{
				sectionTable.Controls.Add(sectionImagePict, 0, sectionImageRow);
				sectionTable.Controls.Add(sectionImageLabel, 1, sectionImageRow);
			}

			sectionTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
			Label sectionTitleLabel = new Label();
			sectionTitleLabel.Text = title;
			sectionTitleLabel.Anchor = AnchorStyles.None;
			sectionTitleLabel.AutoSize = true;

			sectionTable.Controls.Add(sectionTitleLabel, 2, sectionImageRow);

			this.targetTable.Controls.Add(sectionTable, 0, targetRow);
		}

		public void EndSection()
		{
			this.sectionLevel -= 1;
		}

		/// <summary>
		/// Indents by section depth, for example sectionLevel 0 gives (0 + 1) * 4 = 4 pixels; the
		/// device title goes in row 0 and an empty two-column property table below it, indented the
		/// same amount again.
		/// </summary>
		public void HandleDevice(string title)
		{
			int indent = ((this.sectionLevel + 1) * this.indentSize);

			this.deviceLevel += 1;

			TableLayoutPanel deviceTable = new TableLayoutPanel();
			deviceTable.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			deviceTable.AutoSize = true;
			deviceTable.ColumnCount = 1;
			deviceTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
			deviceTable.Margin = new Padding(indent, deviceTable.Margin.Top, deviceTable.Margin.Right, deviceTable.Margin.Bottom);
			int deviceTableRow = deviceTable.RowCount++;

			Label deviceTitleLabel = new Label();
			deviceTitleLabel.Text = title;
			deviceTitleLabel.AutoSize = true;
			deviceTable.Controls.Add(deviceTitleLabel, 0, deviceTableRow);

			TableLayoutPanel devicePropertyTable = new TableLayoutPanel();
			devicePropertyTable.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			devicePropertyTable.AutoSize = true;
			devicePropertyTable.ColumnCount = 2;
			devicePropertyTable.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
			devicePropertyTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
			// Starts the property table with one empty auto-sized row before any property arrives.
			devicePropertyTable.RowCount++;
			devicePropertyTable.RowStyles.Add(new RowStyle(SizeType.AutoSize));
			devicePropertyTable.Margin = new Padding(indent, devicePropertyTable.Margin.Top, devicePropertyTable.Margin.Right, devicePropertyTable.Margin.Bottom);
			deviceTable.Controls.Add(devicePropertyTable, 0, deviceTable.RowCount++);

			devicePropertyTable.Tag = new object();

			// Adds exactly one control per row, so Controls index RowCount - 1 in HandleProperty
			// finds this device table.
			this.targetTable.RowStyles.Add(new RowStyle(SizeType.AutoSize));
			this.targetTable.Controls.Add(deviceTable, 0, this.targetTable.RowCount++);
		}

		public void EndDevice()
		{
			this.deviceLevel -= 1;
		}

		/// <summary>
		/// Must follow HandleDevice on the same table, since it takes the last control added to the
		/// target table as the device and that device's last control as its property table.
		/// </summary>
		public void HandleProperty(string key, string value)
		{
			this.propertyLevel += 1;

			// With sectionLevel 0 and deviceLevel 0 this gives (0 + 0 + 2) * 4 = 8 pixels, one
			// step deeper than the device table's margin.
			int indent = ((this.sectionLevel + this.deviceLevel + 2) * this.indentSize);

			TableLayoutPanel deviceTable = (TableLayoutPanel)this.targetTable.Controls[this.targetTable.RowCount - 1];
			int deviceTableRow = deviceTable.RowCount - 1;

			TableLayoutPanel devicePropertyTable = (TableLayoutPanel)deviceTable.Controls[deviceTableRow];

			Label propertyKey;
			// Reuses the labels already at row propertyLevel when a key label is present there;
			// otherwise a new row is appended at the end.
			bool rowExists = this.propertyLevel < devicePropertyTable.RowCount && devicePropertyTable.GetControlFromPosition(0, this.propertyLevel) != null;
			if (rowExists) {
				propertyKey = (Label)devicePropertyTable.GetControlFromPosition(0, this.propertyLevel);
			} else{
				propertyKey = new Label();
				propertyKey.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
				propertyKey.AutoSize = true;
				int rownum = devicePropertyTable.RowCount++;
				devicePropertyTable.RowStyles.Add(new RowStyle(SizeType.AutoSize));
				devicePropertyTable.Controls.Add(propertyKey, 0, rownum);
			}
			
			propertyKey.Text = key + ":";
			propertyKey.Width = 200;
			propertyKey.Anchor = AnchorStyles.None;
			propertyKey.AutoSize = true;
			propertyKey.Margin = new Padding(indent, propertyKey.Margin.Top, propertyKey.Margin.Right, propertyKey.Margin.Bottom);

			Label propertyValue;
			if (rowExists) {
				propertyValue = (Label)devicePropertyTable.GetControlFromPosition(1, this.propertyLevel);
			} else{
				propertyValue = new Label();
				propertyValue.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
				propertyValue.AutoSize = true;
				// The value label shares the row the key label just created, so it reads RowCount
				// - 1 instead of incrementing.
				int rownum = devicePropertyTable.RowCount - 1;
				devicePropertyTable.RowStyles.Add(new RowStyle(SizeType.AutoSize));
				devicePropertyTable.Controls.Add(propertyValue, 1, rownum);
			}

			propertyValue.Text = value;
			propertyValue.Anchor = AnchorStyles.None;
			propertyValue.AutoSize = true;

		}

		public void EndProperty()
		{
			this.propertyLevel -= 1;
		}

		/// <summary>
		/// Width 0 and the body's height as minimum scroll size make the scrolling panel offer only
		/// vertical scrolling once the tables grow taller than the view.
		/// </summary>
		private void bodyLayoutPanel_SizeChanged(object sender, EventArgs e)
		{
			scrollingPanel.AutoScrollMinSize = new Size(0, bodyLayoutPanel.Height);
			scrollingPanel.PerformLayout();
		}

		/// <summary>
		/// Disposes the container that was passed to each double-buffered panel's constructor, then
		/// lets the base control clean up.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the fixed layout: a docked scrolling panel holding a two-column, 50/50 body table
		/// with the left and right tables in row 0, all with layout suspended until every property
		/// is set.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.scrollingPanel = new DoubleBufferedPanel(this.components);
			this.bodyLayoutPanel = new DoubleBufferedTableLayoutPanel(this.components);
			this.leftSysinfoTable = new DoubleBufferedTableLayoutPanel(this.components);
			this.rightSysinfoTable = new DoubleBufferedTableLayoutPanel(this.components);
			this.scrollingPanel.SuspendLayout();
			this.bodyLayoutPanel.SuspendLayout();
			this.SuspendLayout();
			this.scrollingPanel.Controls.Add(this.bodyLayoutPanel);
			this.scrollingPanel.Dock = DockStyle.Fill;
			this.scrollingPanel.Location = new System.Drawing.Point(0, 0);
			this.scrollingPanel.Name = (string)bs.cga();
			this.scrollingPanel.Size = new System.Drawing.Size(640, 480);
			this.scrollingPanel.TabIndex = 1;
			this.bodyLayoutPanel.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
			this.bodyLayoutPanel.AutoSize = true;
			this.bodyLayoutPanel.ColumnCount = 2;
			this.bodyLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			this.bodyLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			this.bodyLayoutPanel.Controls.Add(this.leftSysinfoTable, 0, 0);
			this.bodyLayoutPanel.Controls.Add(this.rightSysinfoTable, 1, 0);
			this.bodyLayoutPanel.Location = new System.Drawing.Point(3, 3);
			this.bodyLayoutPanel.Name = (string)bs.bwp();
			this.bodyLayoutPanel.RowCount = 1;
			this.bodyLayoutPanel.RowStyles.Add(new RowStyle());
			this.bodyLayoutPanel.Size = new System.Drawing.Size(634, 19);
			this.bodyLayoutPanel.TabIndex = 0;
			this.bodyLayoutPanel.SizeChanged += new EventHandler(this.bodyLayoutPanel_SizeChanged);
			this.leftSysinfoTable.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
			this.leftSysinfoTable.AutoSize = true;
			this.leftSysinfoTable.ColumnCount = 1;
			this.leftSysinfoTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			this.leftSysinfoTable.Location = new System.Drawing.Point(3, 3);
			this.leftSysinfoTable.Name = (string)bs.dsu();
			this.leftSysinfoTable.RowCount = 1;
			this.leftSysinfoTable.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			this.leftSysinfoTable.Size = new System.Drawing.Size(311, 0);
			this.leftSysinfoTable.TabIndex = 0;
			this.rightSysinfoTable.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
			this.rightSysinfoTable.AutoSize = true;
			this.rightSysinfoTable.ColumnCount = 1;
			this.rightSysinfoTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			this.rightSysinfoTable.Location = new System.Drawing.Point(320, 3);
			this.rightSysinfoTable.Name = (string)bs.dsv();
			this.rightSysinfoTable.RowCount = 1;
			this.rightSysinfoTable.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			this.rightSysinfoTable.Size = new System.Drawing.Size(311, 0);
			this.rightSysinfoTable.TabIndex = 0;
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.scrollingPanel);
			this.Name = (string)bs.dsw();
			this.Size = new System.Drawing.Size(640, 480);
			this.scrollingPanel.ResumeLayout(false);
			this.scrollingPanel.PerformLayout();
			this.bodyLayoutPanel.ResumeLayout(false);
			this.bodyLayoutPanel.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
