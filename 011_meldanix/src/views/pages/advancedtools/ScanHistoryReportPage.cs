/*
 * Shows a month of recorded scan and event history: a month picker chooses the month, a timeline
 * shows that month's days per category, and the report for a picked day is rendered as HTML in an
 * embedded browser. The constructor chooses the category list for the entry point, bounds the
 * picker by the first and last recorded application run, and loads the current month through
 * SetMonthState. SetMonthState reads the month's logs from the shared event store into a
 * HistoryLogsInView. Picking a day asks that object for HTML, which is written to a file beside
 * the executable and then navigated to. The show-all check box swaps the category list and repeats
 * both steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using asapi;

using log4net;

using meldanix.apps.diskutilityapp;
using meldanix.controllers;
using meldanix.models.datetime;
using meldanix.models.eventdatastore;
using meldanix.models.properties;
using meldanix.views.custom.controls;
using meldanix.views.custom.controls.carecenter;
using meldanix.views.htmltemplate;
using meldanix.views.pages.historyreports;


namespace meldanix.views.pages.advancedtools
{
    using MessageBox = System.Windows.Forms.MessageBox;
    public class ScanHistoryReportPage : UserControl
    {
        /// <summary>
        /// One logger for the class, used for temp-file write errors and a missing event database.
        /// </summary>
        private readonly static ILog LOG = LogManager.GetLogger(typeof(ScanHistoryReportPage));

        /// <summary>
        /// Selects which category list from s_categoriesForEntryPoints the timeline starts with;
        /// All holds every category the other two hold.
        /// </summary>
        public enum EntryPoint { TestHistory, PerformanceAndConfiguration, All }

        /// <summary>
        /// Static, so every page instance reads first/last application runs and monthly logs from
        /// the same store object.
        /// </summary>
        private static asapi.EventDataStore eventDataStore = new asapi.EventDataStore();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        static Dictionary<EntryPoint, List<ScanReportTimeline.Category>> s_categoriesForEntryPoints = null;
        /// <summary>
        /// State of the month last loaded by SetMonthState; it is replaced on every month change
        /// and handed to the timeline.
        /// </summary>
        private ScanReportTimelineState state;
        /// <summary>
        /// Holds the logs loaded for the displayed month and turns them into HTML for a picked day.
        /// </summary>
        private HistoryLogsInView historyLogsInView;
        private ScanHistoryReportPage.EntryPoint entryPoint;
        /// <summary>
        /// Path of the temp HTML file the browser shows; SetWebFile overwrites it and Dispose
        /// deletes it.
        /// </summary>
        private string url;
        private System.ComponentModel.IContainer components;
        private MonthPicker monthPicker;
        private ScanReportTimeline scanReportTimeline;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private DoubleBufferedPanel doubleBufferedPanel1;
        private DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel2;
        private DoubleBufferedFlowLayoutPanel doubleBufferedFlowLayoutPanel1;
        private SmartCheckBox showAllCheckBox;
        private DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel1;
        private SmartButton uploadButton;

        public ScanHistoryReportPage(ScanHistoryReportPage.EntryPoint entryPoint)
        {
            this.historyLogsInView = new HistoryLogsInView();
            // One fixed file name under the application folder, so pages open at the same time
            // write to the same file.
            url = Application.StartupPath + "\\temphistory.html";
            try
            {
                InitializeComponent();
                // Must run before the dictionary lookup below, which would fail on a null
                // dictionary.
                InitializeStaticEntryPointCategories();
                uploadButton.Text = Localization.CARECENTER_BUTTON_UPLOAD;
                uploadButton.Visible = false;
                
                this.entryPoint = entryPoint;
                this.webBrowser1.GotFocus += new EventHandler(webBrowser1_GotFocus);

                // The timeline starts with the entry point's own list; the check box handler can
                // swap in the All list later.
                scanReportTimeline.Categories = s_categoriesForEntryPoints[entryPoint];

                // A zero timestamp is taken as no recorded first run, so the picker is limited to
                // the current month alone.
                if (eventDataStore.firstApplicationRun().getUnixTimeStamp() == 0)
                {
                    monthPicker.LowerBoundMonth = System.DateTime.Now;
                    monthPicker.UpperBoundMonth = System.DateTime.Now;
                } else
                {
                    monthPicker.LowerBoundMonth = DateTimeUtility.ToSystemDateTime(eventDataStore.firstApplicationRun());
                    monthPicker.UpperBoundMonth = DateTimeUtility.ToSystemDateTime(eventDataStore.lastApplicationRun());
                }
                monthPicker.CurrentMonth = System.DateTime.Now;
                monthPicker.OnMonthPickerChanged += new MonthPickerChanged(monthPicker_OnMonthPickerChanged);

                System.DateTime curDate = DateTimeUtility.ToSystemDateTime(DateTimeUtility.ToAsapiDateTime(System.DateTime.Now));
                // Loads the current month's logs now, so the timeline and browser have data before
                // the deferred PickToday below runs.
                SetMonthState(monthPicker.CurrentMonth);

                // The check box text matches what checking it adds: all categories for
                // TestHistory, download history for PerformanceAndConfiguration; for All it is
                // hidden, since checking it would select the same list.
                if (entryPoint == EntryPoint.TestHistory)
                {
                    showAllCheckBox.Text = Localization.GetString("show_all_categories");
                } else if (entryPoint == EntryPoint.PerformanceAndConfiguration)
                {
                    showAllCheckBox.Text = Localization.GetString("show_download_history");
                } else
                {
                    showAllCheckBox.Visible = false;
                }
                // With the system_tools page style at netbook resolution the check box is hidden
                // even when the entry point would show it.
                if ((AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools)
                    && MainController.Instance.CustomizationManager.IsRunningAtNetbookResolution)
                {
                    showAllCheckBox.Visible = false;
                }

                scanReportTimeline.OnDayPicked += new DayPickedEvent(scanReportTimeline_OnDayPicked);
                // One-shot 25 ms Windows Forms timer: its tick runs on the UI message loop after
                // the constructor returns, so today is picked once the page's controls are set up.
                System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
                t.Interval = 25;
                t.Tick += new EventHandler(t_Tick);
                t.Start();
            }
            catch (Exception e)
            {
                string error = e.Message;
            }
        }

        private void webBrowser1_GotFocus(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Picking today raises the timeline's day-picked event, which renders today's HTML; the
        /// timer is stopped after the first tick so this happens only once.
        /// </summary>
        void t_Tick(object sender, EventArgs e)
        {
            // Set the selected day to today
            this.scanReportTimeline.PickToday();
            
            System.Windows.Forms.Timer t = (System.Windows.Forms.Timer)sender;
            t.Stop();
        }

        private void InitializeStaticEntryPointCategories()
        {
            try
            {
                if (s_categoriesForEntryPoints == null)
                {
                    s_categoriesForEntryPoints = new Dictionary<EntryPoint, List<ScanReportTimeline.Category>>();

                    s_categoriesForEntryPoints[EntryPoint.TestHistory] = new List<ScanReportTimeline.Category>();
                    s_categoriesForEntryPoints[EntryPoint.TestHistory].Add(ScanReportTimeline.Category.SystemHealth);
                    s_categoriesForEntryPoints[EntryPoint.TestHistory].Add(ScanReportTimeline.Category.SystemSecurity);
                    s_categoriesForEntryPoints[EntryPoint.TestHistory].Add(ScanReportTimeline.Category.HardwareScan);
                    s_categoriesForEntryPoints[EntryPoint.TestHistory].Add(ScanReportTimeline.Category.ManualDeviceTest);

                    s_categoriesForEntryPoints[EntryPoint.PerformanceAndConfiguration] = new List<ScanReportTimeline.Category>();
                    s_categoriesForEntryPoints[EntryPoint.PerformanceAndConfiguration].Add(ScanReportTimeline.Category.SoftwareProfile);
                    s_categoriesForEntryPoints[EntryPoint.PerformanceAndConfiguration].Add(ScanReportTimeline.Category.HardwareProfile);
                    // RestorePoint and DiskHealth are added only for the system_tools_ots and
                    // system_tools_pelvitia page styles; the order of the Add calls sets the
                    // category order on the timeline.
                    if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots
                        || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia)
                    {
                        s_categoriesForEntryPoints[EntryPoint.PerformanceAndConfiguration].Add(ScanReportTimeline.Category.RestorePoint);
                    }
                    s_categoriesForEntryPoints[EntryPoint.PerformanceAndConfiguration].Add(ScanReportTimeline.Category.CriticalEvents);
                    s_categoriesForEntryPoints[EntryPoint.PerformanceAndConfiguration].Add(ScanReportTimeline.Category.Performance);
                    if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots
                        || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia)
                    {
                        s_categoriesForEntryPoints[EntryPoint.PerformanceAndConfiguration].Add(ScanReportTimeline.Category.DiskHealth);
                    }

                    // All repeats the TestHistory list followed by the PerformanceAndConfiguration
                    // list, under the same page-style conditions.
                    s_categoriesForEntryPoints[EntryPoint.All] = new List<ScanReportTimeline.Category>();
                    s_categoriesForEntryPoints[EntryPoint.All].Add(ScanReportTimeline.Category.SystemHealth);
                    s_categoriesForEntryPoints[EntryPoint.All].Add(ScanReportTimeline.Category.SystemSecurity);
                    s_categoriesForEntryPoints[EntryPoint.All].Add(ScanReportTimeline.Category.HardwareScan);
                    s_categoriesForEntryPoints[EntryPoint.All].Add(ScanReportTimeline.Category.ManualDeviceTest);
                    s_categoriesForEntryPoints[EntryPoint.All].Add(ScanReportTimeline.Category.SoftwareProfile);
                    s_categoriesForEntryPoints[EntryPoint.All].Add(ScanReportTimeline.Category.HardwareProfile);
                    if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots
                        || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia)
                    {
                        s_categoriesForEntryPoints[EntryPoint.All].Add(ScanReportTimeline.Category.RestorePoint);
                    }
                    s_categoriesForEntryPoints[EntryPoint.All].Add(ScanReportTimeline.Category.CriticalEvents);
                    s_categoriesForEntryPoints[EntryPoint.All].Add(ScanReportTimeline.Category.Performance);
                    if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots
                        || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia)
                    {
                        s_categoriesForEntryPoints[EntryPoint.All].Add(ScanReportTimeline.Category.DiskHealth);
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Called by the timeline for a picked day, including the first pick from t_Tick and the
        /// replays that the check box handler fires.
        /// </summary>
        private void scanReportTimeline_OnDayPicked(object source, ScanReportTimelineEventArgs args)
        {
            string html;
            string div = null;            
            
            // GetHTML receives the timeline's current category list, the picked category, the
            // zero-based day and the browser size, and returns the page markup; div is passed by
            // ref for GetHTML to fill.
            html = historyLogsInView.GetHTML(this.scanReportTimeline.Categories, args.Category, args.DayZeroBased, webBrowser1.Size, ref div);
            SetDisplayValue(html, div);
        }

        private Context GetWidthHeightHTMLContext()
        {
            // 52 pixels are taken off the browser width, and the result is capped at 790. For
            // example, 844 wide gives 792, capped to 790; 600 wide gives 548.
            int width = webBrowser1.Size.Width - 52;
            if (width > 790)
                width = 790;
            return new Context("width", new Integer(width));
        }

        private void SetDisplayValue(string resultsHTML, string selectedDiv)
        {
            // Browser options are applied before every write, so script errors, the context menu,
            // shortcuts and drag-drop stay off for each report shown.
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.WebBrowserShortcutsEnabled = false;
            this.webBrowser1.AllowWebBrowserDrop = false;

            SetWebFile(resultsHTML);
        }

        /// <summary>
        /// File.Create truncates any earlier content, so the file holds only the last picked day.
        /// The writer is closed before Navigate so the browser reads the complete text.
        /// IOException and UnauthorizedAccessException are caught, and on either nothing is navigated.
        /// </summary>
        private void SetWebFile(string resultsHTML)
        {
            try
            {
                FileStream htmlFile = File.Create(url);
                StreamWriter writer = new StreamWriter(htmlFile);
                writer.Write(resultsHTML);
                writer.Close();
                htmlFile.Close();
                webBrowser1.Navigate(url);
            }
            catch (IOException e)
            {
                LOG.Error(Localization.CARECENTER_EXPORT_ERROR_TEMP_FILE + e);
            }
            catch (UnauthorizedAccessException e)
            {
                LOG.Error(Localization.CARECENTER_EXPORT_ERROR_TEMP_FILE + e);
            }
        }

        private string GetScriptletLogsHTMLFor(List<ScriptletLog> list, string title)
        {
            // The iterator walks the list and feeds each entry to the handler, which builds the
            // markup; the HTML is read only after iterate() returns, sized by the capped width
            // context.
            ScriptletLogHTMLHandler handler = new ScriptletLogHTMLHandler(title);

            ScriptletLogIterator iterator = new ScriptletLogIterator(list, handler);
            iterator.iterate();

            return handler.HTML(GetWidthHeightHTMLContext());
        }

        private string GetDiagResultsHTMLFor(List<ScriptLog> list, string title)
        {
            // Same pattern as GetScriptletLogsHTMLFor, for ScriptLog entries.
            ScriptLogHTMLHandler handler = new ScriptLogHTMLHandler(title);

            ScriptLogIterator iterator = new ScriptLogIterator(list, handler);
            iterator.iterate();

            return handler.HTML(GetWidthHeightHTMLContext());
        }

        /// <summary>
        /// Each month chosen in the picker reloads that month's state and logs.
        /// </summary>
        void monthPicker_OnMonthPickerChanged(object source, MonthPickerEventArgs args)
        {
            SetMonthState(args.DateTime);
        }

        private void SetMonthState(System.DateTime dateTime)
        {
            MonthState.HAS_LOGS hasLogs;

            asapi.DateTime asapiBeginDate = DateTimeUtility.ToAsapiDateTime(dateTime);            
            asapi.DateTime first = eventDataStore.firstApplicationRun();
            asapi.DateTime last = eventDataStore.lastApplicationRun();

            // When the last recorded run ended before the current month began, the end of the
            // current month is the upper point given to IsMonthBeforeFirstLog; otherwise the last
            // run's year, month plus one, and day are used. A true result marks the month
            // HAS_LOGS.NO.
            if (DateTimeUtility.ToSystemDateTime(last) < DateTimeUtility.StartDateTimeOfCurrentMonth())
            {
                hasLogs = MonthState.IsMonthBeforeFirstLog(asapiBeginDate.YearUnZeroBased,
                                                           asapiBeginDate.MonthUnZeroBased,
                                                           asapiBeginDate.DayUnZeroBased,
                                                           DateTimeUtility.EndDateTimeOfCurrentMonth().Year,
                                                           DateTimeUtility.EndDateTimeOfCurrentMonth().Month,
                                                           DateTimeUtility.EndDateTimeOfCurrentMonth().Day) ?
                                                           MonthState.HAS_LOGS.NO : MonthState.HAS_LOGS.YES;

            } else
            {
                hasLogs = MonthState.IsMonthBeforeFirstLog(asapiBeginDate.YearUnZeroBased,
                                                           asapiBeginDate.MonthUnZeroBased,
                                                           asapiBeginDate.DayUnZeroBased,
                                                           last.YearUnZeroBased,
                                                           last.MonthUnZeroBased + 1,
                                                           last.DayUnZeroBased) ?
                                                           MonthState.HAS_LOGS.NO : MonthState.HAS_LOGS.YES;
            }
            // The order matters: the timeline switches month and rebuilds its day labels first,
            // because UpdateLogs reads DatetoNumberLabels from it, and the new state is handed to
            // the timeline only after the logs are loaded.
            state = new ScanReportTimelineState(dateTime, hasLogs);
            // The timeline shows the month's days, and the month's logs are read into them.
            this.scanReportTimeline.SwitchMonthsUpdateNumberLabels(dateTime);
            // The range is the first of the picked month up to the first of the next month, so a
            // day in March loads the 1st of March up to the 1st of April; AddMonths carries
            // December over to January of the next year.
            System.DateTime monthStart = new System.DateTime(dateTime.Year, dateTime.Month, 1);
            historyLogsInView.UpdateLogs(eventDataStore, DateTimeUtility.ToAsapiDateTime(monthStart), DateTimeUtility.ToAsapiDateTime(monthStart.AddMonths(1)), state, this.scanReportTimeline.DatetoNumberLabels);
            this.scanReportTimeline.CurrentMonthState = state;
        }

        /// <summary>
        /// The category list is swapped before SetMonthState so that logs are reloaded for the new
        /// list; FireCurrentDayPicked then re-renders the selected day through
        /// scanReportTimeline_OnDayPicked.
        /// </summary>
        private void smartCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox control = (CheckBox)sender;
            if (control.Checked)
            {
                this.scanReportTimeline.Categories = s_categoriesForEntryPoints[EntryPoint.All];
            } else
            {
                this.scanReportTimeline.Categories = s_categoriesForEntryPoints[entryPoint];
            }

            SetMonthState(this.monthPicker.CurrentMonth);
            this.scanReportTimeline.FireCurrentDayPicked();
        }

        private void uploadButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies "System EventDB.etd" to "EventDB.etd" in the same folder, overwriting any earlier
        /// copy, after creating an inetpub subfolder under path. It returns the copy's path, or an
        /// empty string when the source is missing or the copy fails; a failed copy also shows the
        /// exception message in a message box.
        /// </summary>
        private string CreateEventDBfile(string path)
        {
            string sourceDBname = path + @"\System EventDB.etd";
            string destDBname = path + @"\EventDB.etd";
            FileInfo fileInfo = new FileInfo(sourceDBname);
            if (!fileInfo.Exists)
            {
                LOG.Error("The file " + fileInfo.FullName);
                return "";
            }
            try
            {
                System.IO.Directory.CreateDirectory(path + "\\inetpub\\");
                File.Copy(sourceDBname, destDBname, true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return "";
            }
            return destDBname;
        }

        /// <summary>
        /// The ref parameter receives the serial number from SystemInfoXMLFile, and the return
        /// value is the path of the XML file written under path.
        /// </summary>
        private string CreateSystemInfoFile(string path, ref string ticket)
        {
            SystemInfoXMLFile sysInfo = new SystemInfoXMLFile();
            ticket = sysInfo.SerialNumber;
            string destFile = sysInfo.CreateXMLFile(path);
            return destFile;
        }

        /// <summary>
        /// After the components are disposed, the temp HTML file is deleted; any exception from the
        /// delete is swallowed so Dispose still completes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            try
            {
                File.Delete(url);
            }
            catch (Exception)
            {
            }
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ScanReportTimelineState scanReportTimelineState1 = new ScanReportTimelineState();
            this.doubleBufferedTableLayoutPanel2 = new DoubleBufferedTableLayoutPanel(this.components);
            this.scanReportTimeline = new ScanReportTimeline();
            this.doubleBufferedPanel1 = new DoubleBufferedPanel(this.components);
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.doubleBufferedFlowLayoutPanel1 = new DoubleBufferedFlowLayoutPanel(this.components);
            this.showAllCheckBox = new SmartCheckBox();
            this.doubleBufferedTableLayoutPanel1 = new DoubleBufferedTableLayoutPanel(this.components);
            this.monthPicker = new MonthPicker();
            this.uploadButton = new SmartButton();
            this.doubleBufferedTableLayoutPanel2.SuspendLayout();
            this.doubleBufferedPanel1.SuspendLayout();
            this.doubleBufferedFlowLayoutPanel1.SuspendLayout();
            this.doubleBufferedTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // doubleBufferedTableLayoutPanel2
            // 
            this.doubleBufferedTableLayoutPanel2.ColumnCount = 1;
            this.doubleBufferedTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.doubleBufferedTableLayoutPanel2.Controls.Add(this.scanReportTimeline, 0, 1);
            this.doubleBufferedTableLayoutPanel2.Controls.Add(this.doubleBufferedPanel1, 0, 3);
            this.doubleBufferedTableLayoutPanel2.Controls.Add(this.doubleBufferedFlowLayoutPanel1, 0, 2);
            this.doubleBufferedTableLayoutPanel2.Controls.Add(this.doubleBufferedTableLayoutPanel1, 0, 0);
            this.doubleBufferedTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferedTableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferedTableLayoutPanel2.Name = "doubleBufferedTableLayoutPanel2";
            this.doubleBufferedTableLayoutPanel2.RowCount = 4;
            this.doubleBufferedTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.doubleBufferedTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.doubleBufferedTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.doubleBufferedTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.doubleBufferedTableLayoutPanel2.Size = new System.Drawing.Size(850, 590);
            this.doubleBufferedTableLayoutPanel2.TabIndex = 8;
            // 
            // scanReportTimeline
            // 
            this.scanReportTimeline.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.scanReportTimeline.CurrentMonth = new System.DateTime(2008, 6, 11, 15, 10, 4, 41);
            this.scanReportTimeline.CurrentMonthState = scanReportTimelineState1;
            this.scanReportTimeline.Location = new System.Drawing.Point(3, 39);
            this.scanReportTimeline.Name = "scanReportTimeline";
            this.scanReportTimeline.Size = new System.Drawing.Size(844, 124);
            this.scanReportTimeline.TabIndex = 3;
            // 
            // doubleBufferedPanel1
            // 
            this.doubleBufferedPanel1.Controls.Add(this.webBrowser1);
            this.doubleBufferedPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferedPanel1.Location = new System.Drawing.Point(3, 198);
            this.doubleBufferedPanel1.Name = "doubleBufferedPanel1";
            this.doubleBufferedPanel1.Size = new System.Drawing.Size(844, 389);
            this.doubleBufferedPanel1.TabIndex = 7;
            this.doubleBufferedPanel1.ThisThumbScroll = true;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.Margin = new System.Windows.Forms.Padding(0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.Size = new System.Drawing.Size(844, 389);
            this.webBrowser1.TabIndex = 6;
            // 
            // doubleBufferedFlowLayoutPanel1
            // 
            this.doubleBufferedFlowLayoutPanel1.AutoSize = true;
            this.doubleBufferedFlowLayoutPanel1.Controls.Add(this.showAllCheckBox);
            this.doubleBufferedFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferedFlowLayoutPanel1.Location = new System.Drawing.Point(3, 169);
            this.doubleBufferedFlowLayoutPanel1.Name = "doubleBufferedFlowLayoutPanel1";
            this.doubleBufferedFlowLayoutPanel1.Size = new System.Drawing.Size(844, 23);
            this.doubleBufferedFlowLayoutPanel1.TabIndex = 8;
            // 
            // showAllCheckBox
            // 
            this.showAllCheckBox.AutoSize = true;
            this.showAllCheckBox.Location = new System.Drawing.Point(3, 3);
            this.showAllCheckBox.Name = "showAllCheckBox";
            this.showAllCheckBox.Oversized = false;
            this.showAllCheckBox.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.showAllCheckBox.Size = new System.Drawing.Size(128, 17);
            this.showAllCheckBox.TabIndex = 0;
            this.showAllCheckBox.Text = "Show All Categories";
            this.showAllCheckBox.UseVisualStyleBackColor = true;
            this.showAllCheckBox.CheckedChanged += new System.EventHandler(this.smartCheckBox1_CheckedChanged);
            // 
            // doubleBufferedTableLayoutPanel1
            // 
            this.doubleBufferedTableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.doubleBufferedTableLayoutPanel1.ColumnCount = 2;
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.monthPicker, 0, 0);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.uploadButton, 1, 0);
            this.doubleBufferedTableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.doubleBufferedTableLayoutPanel1.Name = "doubleBufferedTableLayoutPanel1";
            this.doubleBufferedTableLayoutPanel1.RowCount = 1;
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.doubleBufferedTableLayoutPanel1.Size = new System.Drawing.Size(844, 30);
            this.doubleBufferedTableLayoutPanel1.TabIndex = 9;
            // 
            // monthPicker
            // 
            this.monthPicker.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.monthPicker.CurrentMonth = System.DateTime.Now;
            this.monthPicker.Location = new System.Drawing.Point(101, 3);
            this.monthPicker.LowerBoundMonth = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.monthPicker.Name = "monthPicker";
            this.monthPicker.Size = new System.Drawing.Size(556, 24);
            this.monthPicker.TabIndex = 1;
            this.monthPicker.UpperBoundMonth = new System.DateTime(2050, 1, 1, 0, 0, 0, 0);
            // 
            // uploadButton
            // 
            this.uploadButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uploadButton.ApplyDialogStyle = true;
            this.uploadButton.AutoSize = true;
            this.uploadButton.Location = new System.Drawing.Point(761, 3);
            this.uploadButton.Name = "uploadButton";
            this.uploadButton.Size = new System.Drawing.Size(80, 24);
            this.uploadButton.TabIndex = 2;
            this.uploadButton.Text = "uploadButton";
            this.uploadButton.ToolTipText = "";
            this.uploadButton.UseVisualStyleBackColor = true;
            this.uploadButton.Visible = false;
            this.uploadButton.Click += new System.EventHandler(this.uploadButton_Click);
            // 
            // ScanHistoryReportPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.doubleBufferedTableLayoutPanel2);
            this.Name = "ScanHistoryReportPage";
            this.Size = new System.Drawing.Size(850, 590);
            this.doubleBufferedTableLayoutPanel2.ResumeLayout(false);
            this.doubleBufferedTableLayoutPanel2.PerformLayout();
            this.doubleBufferedPanel1.ResumeLayout(false);
            this.doubleBufferedFlowLayoutPanel1.ResumeLayout(false);
            this.doubleBufferedFlowLayoutPanel1.PerformLayout();
            this.doubleBufferedTableLayoutPanel1.ResumeLayout(false);
            this.doubleBufferedTableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
