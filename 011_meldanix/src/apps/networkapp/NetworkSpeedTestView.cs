/*
 * Runs a download-speed and latency test against a URL the user types and, optionally, a
 * comparison URL chosen by radio buttons, then shows both side by side in a results table.
 * Clicking Go validates the iteration count and test choices, locks the inputs, rebuilds the table
 * headers and queues one thread-pool work item per URL to test. Each work item measures on a pool
 * thread and hands its data to ThreadPoolSafeSpeedTestUpdate, which re-invokes itself on the UI
 * thread. UpdateSpeed then writes the result into column 1 for the user URL or column 2 for the
 * comparison URL. The comparison choice lives in m_urlControlValues, which the radio handlers
 * update and the comparison work item reads.
 */
namespace meldanix.apps.networkapp
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Threading;

	using meldanix.views;
	using meldanix.models.properties;
	using meldanix.controllers;
	using meldanix.views.custom.controls;
	using meldanix.views.custom.utilities;

	using meldanix.apps.networkspeedtest;
	using meldanix.apps.diskutilityapp;

	public partial class NetworkSpeedTestView : Form
	{
		
		/// <summary>
		/// Both stay -1 until a result for the user URL arrives; UpdateSpeed overwrites them only
		/// for that URL, never for the comparison URL.
		/// </summary>
		public long saveDownloadSpeed = -1;
		public double saveLatency = -1;
		
		/// <summary>
		/// Current comparison choice: the radio handlers change it, StartControlURLThread reads its
		/// eValue and url, and the column-2 header shows its DisplayName.
		/// </summary>
		private URLControlValues m_urlControlValues = new URLControlValues();
		/// <summary>
		/// These two header labels are created once and re-added to tlpResults on every run, so
		/// their text can be updated from the radio handlers at any time.
		/// </summary>
		SmartLabel m_UsersURL = new SmartLabel();
		SmartLabel m_ControlURL = new SmartLabel ();
		
		/// <summary>
		/// Raised by one for each test queued, so a Go with both a user URL and a comparison URL
		/// adds 2.
		/// </summary>
		private int TestCounterToEnableButton;

		public NetworkSpeedTestView()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Uses the running executable's associated icon as the form icon.
			this.Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
		}


		private void NetworkSpeedTestView_Load(object sender, System.EventArgs e)
		{
			CenterToParent();

			Text = Localization.GetString(@"MeldanixUI_Networks_BandWidth_Title");

			Font = SmartFont.DefaultFont;
			// Fills the inputs with defaults before InitResultsPanel, because the column-1 header
			// copies tbURL.Text when it is built.
			tbURL.Text = NetworkSpeedTestStrings.Get_Default_Url();
			tbIterations.Text = NetworkSpeedTestStrings.Get_Default_Iteration();
			InitBandwidthPanel();
			InitCompareGroup();
			InitResultsPanel();
		}

		private void InitCompareGroup()
		{
			gbVersus.Text = NetworkSpeedTestStrings.CompareGroup_Title;

			rbYahoo.Text = URLControlValues.Yahoo;
			rbGoogle.Text = URLControlValues.Google;
			rbNone.Text = URLControlValues.None;

			// SetNone is also called directly because setting Checked raises CheckedChanged only if
			// the value actually changes.
			rbNone.Checked = true;
			m_urlControlValues.SetNone ();
		}


		private void InitBandwidthPanel()
		{
			// Replaces the blue-to-white gradient set in InitializeComponent with a grey one.
			bandwidthPanel.BrushType = CurvedContainerPanel.BRUSH_TYPE.GRADIENT_BRUSH;
			bandwidthPanel.GradientBackgroundColorStart = Color.FromArgb(229, 229, 229);
			bandwidthPanel.GradientBackgroundColorEnd = Color.FromArgb(207, 207, 207);
			bandwidthPanel.BorderWidth = 0;
			bandwidthPanel.GradientAngle = 260;

			iterationLabel.Text = NetworkSpeedTestStrings.Get_Label_Iteration();
			chkDownload.Text = NetworkSpeedTestStrings.Get_Label_Download();
			chkLatency.Text = NetworkSpeedTestStrings.Get_Label_Latency();

			// Both tests start selected, so DataValid passes its test-choice check until the user
			// clears both boxes.
			chkDownload.Checked = true;
			chkLatency.Checked = true;
		}


		private void InitResultsPanel()
		{
			resultsPanel.Curve = CurvedContainerPanel.CurveType.None;
			resultsPanel.BorderWidth = 0;
			resultsPanel.GradientAngle = 260;

			tlpResults.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
			tlpResults.BackColor = Color.White;

			LoadResultTableColumnHeaders();
			LoadResultTableRowHeaders();
		}


		private void LoadResultTableColumnHeaders()
		{

			int columnPosition = 0;
			int rowPosition = 0;

			SmartLabel label = new SmartLabel();

			label.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			label.AutoSize = true;
			label.Text = "";

			// Row 0, column 0 is an empty corner cell; the URL headers go in columns 1 and 2,
			// matching the columns UpdateSpeed writes to.
			tlpResults.Controls.Add(label, columnPosition++ , rowPosition);

			// URL (Users
			m_UsersURL.Anchor = AnchorStyles.Left  | AnchorStyles.Right;
			m_UsersURL.AutoSize = true;
			m_UsersURL.SmartFont = new SmartFont(SmartFontSize.Small_2, SmartFontStyle.Bold);

			m_UsersURL.TextAlign = ContentAlignment.MiddleCenter;
			// Captures the URL text at the moment the headers are built, so after Go the header
			// shows the URL actually tested.
			m_UsersURL.Text = tbURL.Text;

			tlpResults.Controls.Add(this.m_UsersURL, columnPosition++, rowPosition);
			
			m_ControlURL.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			m_ControlURL.AutoSize = true;
			m_ControlURL.SmartFont = new SmartFont(SmartFontSize.Small_2, SmartFontStyle.Bold);
			m_ControlURL.TextAlign = ContentAlignment.MiddleCenter;
			m_ControlURL.Text = m_urlControlValues.DisplayName;
			
			tlpResults.Controls.Add(this.m_ControlURL, columnPosition++, rowPosition);
		}

		private void LoadResultTableRowHeaders()
		{
			// start on the second row
			int columnPosition = 0;
			int rowPosition = 1;

			SmartLabel label = new SmartLabel();

			label.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			label.AutoSize = true;
			label.Text = NetworkSpeedTestStrings.Get_Column_Header_Traceroutes ();
			label.SmartFont = new SmartFont(SmartFontSize.Small_2, SmartFontStyle.Bold);
			
			// Rows 1 to 4 of column 0 hold the metric names; each call to Add moves rowPosition
			// down one.
			tlpResults.Controls.Add(label, columnPosition, rowPosition++);

			label = new SmartLabel();

			label.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			label.AutoSize = true;
			label.SmartFont = new SmartFont(SmartFontSize.Small_2, SmartFontStyle.Bold);
			label.Text = NetworkSpeedTestStrings.Get_Meldanix_UI_Networks_BandWidth_Download ();
			
			tlpResults.Controls.Add(label, columnPosition, rowPosition++);

			label = new SmartLabel();

			label.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			label.AutoSize = true;
			label.SmartFont = new SmartFont(SmartFontSize.Small_2, SmartFontStyle.Bold);
			label.Text = NetworkSpeedTestStrings.Get_Column_Average_Download_Rate ();
			
			tlpResults.Controls.Add(label, columnPosition, rowPosition++);

	
			label = new SmartLabel();

			label.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			label.AutoSize = true;
			label.SmartFont = new SmartFont(SmartFontSize.Small_2, SmartFontStyle.Bold);
			label.Text = NetworkSpeedTestStrings.Get_Latency_Ping_Time_Column_Header ();
			
			tlpResults.Controls.Add(label, columnPosition, rowPosition++);	
		}

		private void btnGo_Click(object sender, System.EventArgs e)
		{
			if (!DataValid())
				return;

			// With no user URL and no comparison selected there is nothing to test, so the inputs
			// stay enabled.
			if (String.IsNullOrEmpty(tbURL.Text) && m_urlControlValues.eValue == URLControlValues.EValue.None)
				return;

			// Inputs are locked so the values read by the Start methods cannot change while tests
			// run.
			btnGo.Enabled = false;
			tbURL.Enabled = false;
			tbIterations.Enabled = false;
			chkDownload.Enabled = false;
			chkLatency.Enabled = false;
			gbVersus.Enabled = false;
			testStatus.Visible = true;
			invalidIteration.Visible = false;
			invalidTest.Visible = false;
			this.Cursor = Cursors.WaitCursor;
			
			// Removes the previous run's results; the headers must be rebuilt because Clear also
			// removes them.
			tlpResults.Controls.Clear();
			this.LoadResultTableColumnHeaders();
			this.LoadResultTableRowHeaders();

			StartControlURLThread	();
			StartUserURLThread	();
		}

		private void StartControlURLThread()
		{
			if ( m_urlControlValues.eValue == URLControlValues.EValue.None )
				return;
			
            TestCounterToEnableButton++;
			// IsUrlControl is set so UpdateSpeed puts this result in column 2.
			MyThreadPoolSpeedData data = new MyThreadPoolSpeedData();

			data.runLatencyTest = chkLatency.Checked;
			data.runDownloadTest = chkDownload.Checked;
			data.IsUrlControl = true;
			data.view			= this;
			data.url			= m_urlControlValues.url;
			// The iteration count is passed as text; DataValid has already checked that it parses
			// to a positive int.
			data.iteration		= tbIterations.Text;

			WaitCallback cb = new WaitCallback(this.CalculateSpeed);
			ThreadPool.QueueUserWorkItem(cb, data);
		}
		
		

		
		private void StartUserURLThread()
		{
			if (String.IsNullOrEmpty(tbURL.Text))
				return;
			
			
			TestCounterToEnableButton++;
			// IsUrlControl is not set here; UpdateSpeed sends any result without it to column 1.
			MyThreadPoolSpeedData data = new MyThreadPoolSpeedData();

			// pass the radio button selection or check
			data.runLatencyTest = chkLatency.Checked;
			data.runDownloadTest = chkDownload.Checked;
			data.view			= this;
			data.url			= tbURL.Text;
			data.iteration		= tbIterations.Text;

			WaitCallback cb = new WaitCallback(this.CalculateSpeed);
			ThreadPool.QueueUserWorkItem(cb, data);
		}

		/// <summary>
		/// Runs on a thread-pool thread, so it must not touch controls; it only fills data and then
		/// hands off to the UI thread.
		/// </summary>
		private void CalculateSpeed(object state)
		{
			// do every work intensive calculation of the speed in this thread
			MyThreadPoolSpeedData data = (MyThreadPoolSpeedData)state;
			
			// calculate the ave download speed
			if (data.runDownloadTest)
				data.AveDownloadSpeed();

			// calculate the latency speed
			if (data.runLatencyTest)
				data.AveLatency();

			// when done, call the main thread to add all of the data to the 
			// GUI
			data.view.ThreadPoolSafeSpeedTestUpdate(new object[] { data });
		}


		private void btnCancel_Click(object sender, System.EventArgs e)
		{
		}


		/// <summary>
		/// Invoke is synchronous, so the pool thread waits until the UI update finishes. An
		/// exception thrown while marshalling or updating is caught and dropped here, so it never
		/// reaches the pool thread.
		/// </summary>
		private void ThreadPoolSafeSpeedTestUpdate(object[] values)
		{
			try
			{
				if (InvokeRequired)
				{
					// if the calling thread is not the main thread that contains the
					// form, then invoke this method in the main thread
					Invoke(new AsyncInvokeDelegate(this.ThreadPoolSafeSpeedTestUpdate), new object[] { values });
				}
				else
				{
					MainController.Instance.AssertIsMainUIThread();

					// values[0] is the MyThreadPoolSpeedData built by a Start method.
					MyThreadPoolSpeedData data = (MyThreadPoolSpeedData)values[0];
					UpdateSpeed(data);
				}
			}
			catch (Exception)
			{
			}
		}

		private void UpdateSpeed(MyThreadPoolSpeedData data)
		{
			int col = 0;

			if ( data.IsUrlControl )
			{
				col = 2;
			}
			else
			{
				// Only the user URL's figures are kept in the public fields; the round-trip
				// average is divided by 1000 before storing, e.g. 250000 becomes 250.
				saveDownloadSpeed	= data.downloadStats.AveBytesPerHour;  
				saveLatency			= data.latencyStats.RoundTripAverage / 1000;

				col = 1;
			}
			
			// Put Values from Main into Test Table
			SetResults (data.downloadStats, data.latencyStats, col);
		}

		/// <summary>
		/// Used when none is checked
		/// </summary>
		private void rbNone_CheckedChanged(object sender, System.EventArgs e)
		{
			// Each radio handler updates the stored selection and refreshes the column-2 header
			// right away, even between runs.
			m_urlControlValues.SetNone ();
			
			m_ControlURL.Text = m_urlControlValues.DisplayName;
		}
		/// <summary>
		/// Used when the google is checked
		/// </summary>
		private void rbGoogle_CheckedChanged(object sender, System.EventArgs e)
		{
			m_urlControlValues.SetGoogle ();
			
			m_ControlURL.Text = m_urlControlValues.DisplayName;
		}

		/// <summary>
		/// Used when the yahoo is checked
		/// </summary>
		private void rbYahoo_CheckedChanged(object sender, System.EventArgs e)
		{
			m_urlControlValues.SetYahoo ();
			
			m_ControlURL.Text = m_urlControlValues.DisplayName;
		}
		
		/// <summary>
		/// Runs every check instead of stopping at the first failure, so both error labels can show
		/// at once. "abc" raises FormatException, "99999999999" raises OverflowException, and "0"
		/// or "-3" parse but fail the i &lt;= 0 check; all of these count as invalid. The labels
		/// are only hidden again by a later Go that passes validation.
		/// </summary>
		private bool DataValid()
		{
			bool valid = true;

			int i = 0;
			try
			{
				i = Convert.ToInt32(tbIterations.Text);
			}
			catch (OverflowException)
			{
				valid = false;
			}
			catch ( FormatException )
			{
				valid = false;
			}

			if (! valid || i <= 0)
			{
				invalidIteration.Visible = true;
				valid = false;
			}

			if (!chkDownload.Checked && !chkLatency.Checked)
			{
				invalidTest.Visible = true;
				valid = false;
			}

			return valid;
		}
		

		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container, which owns the panels that were created with it.
			if (disposing && components != null)
				components.Dispose();
			
			base.Dispose(disposing);
		}

		#region Designer Generated Code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DoubleBufferedTableLayoutPanel tlpSpeedTests;
		private CurvedContainerPanel bandwidthPanel;
		private CurvedContainerPanel resultsPanel;
		private DoubleBufferedPanel topPanel;
		private SmartButton btnGo;
		private TextBox tbURL;
		private SmartLabel urlDownloadLabel;
		private SmartLabel iterationLabel;
		private TextBox tbIterations;
		/// <summary>
		/// Results grid: row 0 holds the URL headers and rows 1 to 4 the metric names; column 1 is
		/// the user URL and column 2 the comparison URL.
		/// </summary>
		private DoubleBufferedTableLayoutPanel tlpResults;
		private SmartGroupBox gbVersus;
		private SmartRadioButton rbYahoo;
		private SmartRadioButton rbGoogle;
		private SmartRadioButton rbNone;
		private SmartCheckBox chkLatency;
		private SmartCheckBox chkDownload;
		/// <summary>
		/// Shown when Go starts a run.
		/// </summary>
		private SmartLabel testStatus;
		private SmartLabel dataStatus;
		private SmartLabel invalidTest;
		private SmartLabel invalidIteration;
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.topPanel = new meldanix.views.custom.controls.DoubleBufferedPanel(this.components);
			this.tlpSpeedTests = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
			this.bandwidthPanel = new meldanix.views.custom.controls.CurvedContainerPanel(this.components);
			this.invalidTest = new meldanix.views.custom.controls.SmartLabel();
			this.invalidIteration = new meldanix.views.custom.controls.SmartLabel();
			this.testStatus = new meldanix.views.custom.controls.SmartLabel();
			this.dataStatus = new meldanix.views.custom.controls.SmartLabel();
			this.chkLatency = new meldanix.views.custom.controls.SmartCheckBox();
			this.chkDownload = new meldanix.views.custom.controls.SmartCheckBox();
			this.gbVersus = new meldanix.views.custom.controls.SmartGroupBox();
			this.rbYahoo = new meldanix.views.custom.controls.SmartRadioButton();
			this.rbGoogle = new meldanix.views.custom.controls.SmartRadioButton();
			this.rbNone = new meldanix.views.custom.controls.SmartRadioButton();
			this.tbIterations = new System.Windows.Forms.TextBox();
			this.iterationLabel = new meldanix.views.custom.controls.SmartLabel();
			this.btnGo = new meldanix.views.custom.controls.SmartButton();
			this.tbURL = new System.Windows.Forms.TextBox();
			this.urlDownloadLabel = new meldanix.views.custom.controls.SmartLabel();
			this.resultsPanel = new meldanix.views.custom.controls.CurvedContainerPanel(this.components);
			this.tlpResults = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
			this.topPanel.SuspendLayout();
			this.tlpSpeedTests.SuspendLayout();
			this.bandwidthPanel.SuspendLayout();
			this.gbVersus.SuspendLayout();
			this.resultsPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// topPanel
			// 
			this.topPanel.BackColor = System.Drawing.Color.Transparent;
			this.topPanel.Controls.Add(this.tlpSpeedTests);
			this.topPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.topPanel.Location = new System.Drawing.Point(0, 0);
			this.topPanel.Name = "topPanel";
			this.topPanel.Size = new System.Drawing.Size(681, 377);
			this.topPanel.TabIndex = 1;
			// 
			// tlpSpeedTests
			// 
			this.tlpSpeedTests.BackColor = System.Drawing.Color.Transparent;
			this.tlpSpeedTests.ColumnCount = 1;
			this.tlpSpeedTests.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpSpeedTests.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpSpeedTests.Controls.Add(this.bandwidthPanel, 0, 0);
			this.tlpSpeedTests.Controls.Add(this.resultsPanel, 0, 1);
			this.tlpSpeedTests.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpSpeedTests.Location = new System.Drawing.Point(0, 0);
			this.tlpSpeedTests.Name = "tlpSpeedTests";
			this.tlpSpeedTests.RowCount = 2;
			this.tlpSpeedTests.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpSpeedTests.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpSpeedTests.Size = new System.Drawing.Size(681, 377);
			this.tlpSpeedTests.TabIndex = 0;
			// 
			// bandwidthPanel
			// 
			this.bandwidthPanel.Controls.Add(this.invalidTest);
			this.bandwidthPanel.Controls.Add(this.invalidIteration);
			this.bandwidthPanel.Controls.Add(this.testStatus);
			this.bandwidthPanel.Controls.Add(this.dataStatus);
			this.bandwidthPanel.Controls.Add(this.chkLatency);
			this.bandwidthPanel.Controls.Add(this.chkDownload);
			this.bandwidthPanel.Controls.Add(this.gbVersus);
			this.bandwidthPanel.Controls.Add(this.tbIterations);
			this.bandwidthPanel.Controls.Add(this.iterationLabel);
			this.bandwidthPanel.Controls.Add(this.btnGo);
			this.bandwidthPanel.Controls.Add(this.tbURL);
			this.bandwidthPanel.Controls.Add(this.urlDownloadLabel);
			this.bandwidthPanel.CustomBrush = null;
			this.bandwidthPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bandwidthPanel.GradientBackgroundColorEnd = System.Drawing.Color.White;
			this.bandwidthPanel.GradientBackgroundColorStart = System.Drawing.Color.Blue;
			this.bandwidthPanel.Location = new System.Drawing.Point(3, 3);
			this.bandwidthPanel.Name = "bandwidthPanel";
			this.bandwidthPanel.Size = new System.Drawing.Size(675, 182);
			this.bandwidthPanel.TabIndex = 0;
			// 
			// invalidTest
			// 
			this.invalidTest.ApplyDialogStyle = true;
			this.invalidTest.AutoSize = true;
			this.invalidTest.ForeColor = System.Drawing.Color.Red;
			this.invalidTest.Location = new System.Drawing.Point(23, 101);
			this.invalidTest.Name = "invalidTest";
			this.invalidTest.Size = new System.Drawing.Size(120, 17);
			this.invalidTest.TabIndex = 12;
			this.invalidTest.Text = "MeldanixUI_Online_Invalid_Test";
			this.invalidTest.Visible = false;
			// 
			// invalidIteration
			// 
			this.invalidIteration.ApplyDialogStyle = true;
			this.invalidIteration.AutoSize = true;
			this.invalidIteration.ForeColor = System.Drawing.Color.Red;
			this.invalidIteration.Location = new System.Drawing.Point(89, 78);
			this.invalidIteration.Name = "invalidIteration";
			this.invalidIteration.Size = new System.Drawing.Size(65, 17);
			this.invalidIteration.TabIndex = 11;
			this.invalidIteration.Text = "is Invalid.";
			this.invalidIteration.Visible = false;
			// 
			// testStatus
			// 
			this.testStatus.ApplyDialogStyle = true;
			this.testStatus.AutoSize = true;
			this.testStatus.Location = new System.Drawing.Point(21, 161);
			this.testStatus.Name = "testStatus";
			this.testStatus.Size = new System.Drawing.Size(267, 17);
			this.testStatus.TabIndex = 10;
			this.testStatus.Text = "MeldanixUI_Network_BandWidth_RunningTest";
			this.testStatus.Visible = false;
			// 
			// dataStatus
			// 
			this.dataStatus.ApplyDialogStyle = true;
			this.dataStatus.AutoSize = true;
			this.dataStatus.Location = new System.Drawing.Point(90, 82);
			this.dataStatus.Name = "dataStatus";
			this.dataStatus.Size = new System.Drawing.Size(0, 17);
			this.dataStatus.TabIndex = 9;
			this.dataStatus.Visible = false;
			// 
			// chkLatency
			// 
			this.chkLatency.AutoSize = true;
			this.chkLatency.Location = new System.Drawing.Point(24, 137);
			this.chkLatency.Name = "chkLatency";
			this.chkLatency.Oversized = false;
			this.chkLatency.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
			this.chkLatency.Size = new System.Drawing.Size(82, 21);
			this.chkLatency.TabIndex = 8;
			this.chkLatency.Text = "Latency";
			this.chkLatency.UseVisualStyleBackColor = true;
			// 
			// chkDownload
			// 
			this.chkDownload.AutoSize = true;
			this.chkDownload.Location = new System.Drawing.Point(24, 118);
			this.chkDownload.Name = "chkDownload";
			this.chkDownload.Oversized = false;
			this.chkDownload.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
			this.chkDownload.Size = new System.Drawing.Size(97, 21);
			this.chkDownload.TabIndex = 7;
			this.chkDownload.Text = "Download";
			this.chkDownload.UseVisualStyleBackColor = true;
			// 
			// gbVersus
			// 
			this.gbVersus.Controls.Add(this.rbYahoo);
			this.gbVersus.Controls.Add(this.rbGoogle);
			this.gbVersus.Controls.Add(this.rbNone);
			this.gbVersus.Location = new System.Drawing.Point(363, 29);
			this.gbVersus.Name = "gbVersus";
			this.gbVersus.Size = new System.Drawing.Size(200, 102);
			this.gbVersus.TabIndex = 6;
			this.gbVersus.TabStop = false;
			this.gbVersus.Text = "Compare against";
			// 
			// rbYahoo
			// 
			this.rbYahoo.AutoSize = true;
			this.rbYahoo.Location = new System.Drawing.Point(19, 71);
			this.rbYahoo.Name = "rbYahoo";
			this.rbYahoo.Oversized = false;
			this.rbYahoo.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
			this.rbYahoo.Size = new System.Drawing.Size(95, 17);
			this.rbYahoo.TabIndex = 2;
			this.rbYahoo.TabStop = true;
			this.rbYahoo.Text = "Yahoo";
			this.rbYahoo.UseVisualStyleBackColor = true;
			this.rbYahoo.CheckedChanged += new System.EventHandler(this.rbYahoo_CheckedChanged);
			// 
			// rbGoogle
			// 
			this.rbGoogle.AutoSize = true;
			this.rbGoogle.Location = new System.Drawing.Point(19, 47);
			this.rbGoogle.Name = "rbGoogle";
			this.rbGoogle.Oversized = false;
			this.rbGoogle.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
			this.rbGoogle.Size = new System.Drawing.Size(95, 17);
			this.rbGoogle.TabIndex = 1;
			this.rbGoogle.TabStop = true;
			this.rbGoogle.Text = "Google";
			this.rbGoogle.UseVisualStyleBackColor = true;
			this.rbGoogle.CheckedChanged += new System.EventHandler(this.rbGoogle_CheckedChanged);
			// 
			// rbNone
			// 
			this.rbNone.AutoSize = true;
			this.rbNone.Location = new System.Drawing.Point(19, 23);
			this.rbNone.Name = "rbNone";
			this.rbNone.Oversized = false;
			this.rbNone.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
			this.rbNone.Size = new System.Drawing.Size(95, 17);
			this.rbNone.TabIndex = 0;
			this.rbNone.TabStop = true;
			this.rbNone.Text = "None";
			this.rbNone.UseVisualStyleBackColor = true;
			this.rbNone.CheckedChanged += new System.EventHandler(this.rbNone_CheckedChanged);
			// 
			// tbIterations
			// 
			this.tbIterations.Location = new System.Drawing.Point(24, 78);
			this.tbIterations.Name = "tbIterations";
			this.tbIterations.Size = new System.Drawing.Size(59, 20);
			this.tbIterations.TabIndex = 5;
			// 
			// iterationLabel
			// 
			this.iterationLabel.ApplyDialogStyle = true;
			this.iterationLabel.AutoSize = true;
			this.iterationLabel.Location = new System.Drawing.Point(23, 60);
			this.iterationLabel.Name = "iterationLabel";
			this.iterationLabel.Size = new System.Drawing.Size(66, 17);
			this.iterationLabel.TabIndex = 3;
			this.iterationLabel.Text = "Iterations:";
			// 
			// btnGo
			// 
			this.btnGo.ApplyDialogStyle = true;
			this.btnGo.Location = new System.Drawing.Point(233, 135);
			this.btnGo.Name = "btnGo";
			this.btnGo.Size = new System.Drawing.Size(75, 23);
			this.btnGo.TabIndex = 2;
			this.btnGo.Text = "Go";
			this.btnGo.ToolTipText = "";
			this.btnGo.UseVisualStyleBackColor = true;
			this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
			// 
			// tbURL
			// 
			this.tbURL.Location = new System.Drawing.Point(24, 37);
			this.tbURL.Name = "tbURL";
			this.tbURL.Size = new System.Drawing.Size(248, 20);
			this.tbURL.TabIndex = 1;
			// 
			// urlDownloadLabel
			// 
			this.urlDownloadLabel.ApplyDialogStyle = true;
			this.urlDownloadLabel.AutoSize = true;
			this.urlDownloadLabel.Location = new System.Drawing.Point(21, 19);
			this.urlDownloadLabel.Name = "urlDownloadLabel";
			this.urlDownloadLabel.Size = new System.Drawing.Size(217, 17);
			this.urlDownloadLabel.TabIndex = 0;
			this.urlDownloadLabel.Text = "MeldanixUI_Networks_BandWidth_URL";
			// 
			// resultsPanel
			// 
			this.resultsPanel.Controls.Add(this.tlpResults);
			this.resultsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.resultsPanel.GradientBackgroundColorEnd = System.Drawing.Color.White;
			this.resultsPanel.GradientBackgroundColorStart = System.Drawing.Color.Blue;
			this.resultsPanel.Location = new System.Drawing.Point(3, 191);
			this.resultsPanel.Name = "resultsPanel";
			this.resultsPanel.Size = new System.Drawing.Size(675, 183);
			this.resultsPanel.TabIndex = 1;
			// 
			// tlpResults
			// 
			this.tlpResults.BackColor = System.Drawing.Color.Transparent;
			this.tlpResults.ColumnCount = 3;
			this.tlpResults.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tlpResults.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tlpResults.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tlpResults.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpResults.Location = new System.Drawing.Point(0, 0);
			this.tlpResults.Name = "tlpResults";
			this.tlpResults.RowCount = 5;
			this.tlpResults.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tlpResults.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tlpResults.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tlpResults.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tlpResults.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tlpResults.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpResults.Size = new System.Drawing.Size(675, 183);
			this.tlpResults.TabIndex = 0;
			// 
			// NetworkSpeedTestView
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(681, 377);
			this.Controls.Add(this.topPanel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "NetworkSpeedTestView";
			this.ShowIcon = false;
			this.Text = "NetworkSpeedTestView";
			this.Load += new System.EventHandler(this.NetworkSpeedTestView_Load);
			this.topPanel.ResumeLayout(false);
			this.tlpSpeedTests.ResumeLayout(false);
			this.bandwidthPanel.ResumeLayout(false);
			this.bandwidthPanel.PerformLayout();
			this.gbVersus.ResumeLayout(false);
			this.gbVersus.PerformLayout();
			this.resultsPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}		
		#endregion
	}
}
