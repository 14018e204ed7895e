/*
 * Builds a network status panel: a strip of topography images (adapter, firewall, modem, internet)
 * joined by traffic indicators, a table of adapter details, speed-test values read from registry
 * settings, and a tools list that is built the first time its panel expands. The constructor reads
 * the image names first, lays out the controls in a fixed order, and then subscribes to the
 * toolkit's availability event. It also binds two delegates that are used to move updates back
 * onto the UI thread. When SubscribeToAdapterEvents is given an adapter, it starts that adapter's
 * byte-transfer timer, and each byte event is forwarded to byteUpdates, which flashes the traffic
 * controls and refreshes the counters. myCachedAdapter is the shared state that IsBadRouter,
 * FlashTraffic, the properties button and Dispose all read.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Net.Sockets;

using log4net;
using log4net.Config;

using meldanix.models;
using meldanix.views.custom.controls;
using meldanix.views.custom.utilities;
using meldanix.models.properties;
using meldanix.models.externaltools;
using meldanix.controllers;
using meldanix.controllers.actions.utility;
using meldanix.helpers.externalinterfaces;

namespace meldanix.apps.networkapp
{
	public partial class NetworkApp : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Used only by FlashTraffic, which logs any exception at debug level and then swallows it.
		/// </summary>
		private static readonly ILog LOG = LogManager.GetLogger(typeof(NetworkApp));
		/// <summary>
		/// Image names for the pass, fail and warning states; TopographyControl takes them directly
		/// and AddRow resolves them through ImageManager.GetImage24.
		/// </summary>
		private string passImageName;
		private string failImageName;
		private string warningImageName;

		/// <summary>
		/// An address string that is treated the same as a missing value: IsBadRouter and the
		/// AddIP4Address, AddSubNet and AddDefaultGateway rows count an empty string or this value
		/// as a failure.
		/// </summary>
		private string zeroIP;

		/// <summary>
		/// Signatures match adapterUpdate and byteUpdates, so BeginInvoke can re-post those methods
		/// with the same arguments.
		/// </summary>
		private delegate void UpdateAdapter(string nicID);
		private delegate void UpdatesBytes(bool bIncoming, bool bOutgoing, long nBytesSent, long nBytesReceived);

		/// <summary>
		/// Long-lived toolkit that supplies firewall state and browser info and raises the
		/// availability event; CacheWebBrowserInfo creates a separate local instance instead of
		/// using this one.
		/// </summary>
		private NetworkToolkit ntk;

		/// <summary>
		/// Topography images in their grid columns: tmcAdapters at 0, tf1 at 1, tcFirewall at 2,
		/// tf2 at 3, tcModem at 4, tf3 at 5, tcGlobe at 6.
		/// </summary>
		private TopographyControl tcFirewall;
		private TopographyControl tcModem;
		private TopographyControl tcGlobe;
		private TopographyMultiDeviceControl tmcAdapters;
		private SmartLabel slAdapter;
		private SmartLabel slFirewall;
		private SmartLabel slGlobe;
		private SmartLabel slModem;
		/// <summary>
		/// tf1, tf2 and tf3 are the indicators between neighbouring images; FlashTraffic animates
		/// them.
		/// </summary>
		private TrafficControl tf1;
		private TrafficControl tf2;
		private TrafficControl tf3;

		/// <summary>
		/// Row fills: light red for failures, light yellow for warnings, and transparent for
		/// passing rows.
		/// </summary>
		private SolidBrush m_failBrush;
		private SolidBrush m_warningBrush;
		private SolidBrush m_okBrush;
		/// <summary>
		/// Favicon of the default home page, fetched once at construction so that AddWebBrowserInfo
		/// can reuse it; it stays null if there is no network, no browser or no home page.
		/// </summary>
		private Image m_cachedURIFavIconImage;
		private string m_cachedURIFavIcon;

		/// <summary>
		/// The adapter whose byte events are being watched; it is null until
		/// SubscribeToAdapterEvents runs, and while it is null IsBadRouter reports false.
		/// </summary>
		private NetworkAdapterInfo myCachedAdapter;
		private UpdateAdapter UpdateAdapterCallback;
		private UpdatesBytes UpdateBytesCallback;



		/// <summary>
		/// Order matters here: the image and address strings must be set before the Init methods
		/// read them, and InitializeComponent must create the designer controls before they are
		/// styled. InitTopographyText must create the caption labels before InitTopograhpy assigns
		/// their Text.
		/// </summary>
		public NetworkApp()
		{
			passImageName = (string)meldanix.apps.diskutilityapp.bs.aki();
			failImageName = (string)meldanix.apps.diskutilityapp.bs.bov();
			warningImageName = (string)meldanix.apps.diskutilityapp.bs.lc();
			zeroIP = (string)meldanix.apps.diskutilityapp.bs.bow();
			ntk = new NetworkToolkit();

			m_failBrush = new SolidBrush(Color.FromArgb(255, 229, 229));
			m_warningBrush = new SolidBrush(Color.FromArgb(255, 254, 229));
			m_okBrush = new SolidBrush(Color.Transparent);

			// Starts as an empty string rather than null, so the value can be read before any
			// favicon is found.
			m_cachedURIFavIcon = "";

			InitializeComponent();
			doubleBufferedPanel1.Dock = DockStyle.Fill;
			CacheWebBrowserInfo();
			InitCurveTopographyPanel();
			InitTopographyText();
			InitAdapterDetails();
			InitTopograhpy();
			InitAdapterButtons();
			InitSpeedValues();
			InitTools();

			// Wire up for when the network availability is updated
			ntk.UpdateNetworkAvailabilityEvent += new NetworkToolkit.UpdateNetworkAvailability(ReceiveNetworkAvailabilityUpdates);
			// Each delegate field points at its own method, so the method can hand itself to
			// BeginInvoke when it is called off the UI thread. These fields must be assigned
			// before any adapter starts raising events.
			UpdateAdapterCallback += new UpdateAdapter(adapterUpdate);
			UpdateBytesCallback += new UpdatesBytes(byteUpdates);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Events are detached only on an explicit dispose with a designer container present,
			// and this happens before components.Dispose.
			if (disposing && (components != null))
			{
				ntk.UpdateNetworkAvailabilityEvent -= new NetworkToolkit.UpdateNetworkAvailability(ReceiveNetworkAvailabilityUpdates);
				UpdateAdapterCallback -= new UpdateAdapter(adapterUpdate);
				UpdateBytesCallback -= new UpdatesBytes(byteUpdates);
				// Stops the adapter's timer and detaches its handler, so no byte events reach a
				// disposed control.
				UnsubscribeToAdapterEvents();

				components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// True when the watched adapter's subnet, gateway or IPv4 address is empty or equals
		/// zeroIP. The checks run in that order and return at the first failure; for example, a
		/// valid address with an empty gateway gives true. With no adapter the result is false, and
		/// FlashTraffic then animates all three links.
		/// </summary>
		public bool IsBadRouter
		{
			get
			{
				if (myCachedAdapter != null)
				{
					string ip = myCachedAdapter.GetIP4Subnet();
					if (String.IsNullOrEmpty(ip) || ip == zeroIP)
					{
						return true;
					}
					ip = myCachedAdapter.GetGateway();
					if (String.IsNullOrEmpty(ip) || ip == zeroIP)
					{
						return true;
					}
					ip = myCachedAdapter.GetIP4Address();
					if (String.IsNullOrEmpty(ip) || ip == zeroIP)
					{
						return true;
					}
				}
				return false;
			}
		}

		/// <summary>
		/// Width is set first so that GetPreferredSize measures against the panel width; the tools
		/// table itself is deferred to the first expansion.
		/// </summary>
		private void InitTools()
		{
			collapsibleTools.Width = Width;
			collapsibleTools.Size = collapsibleTools.GetPreferredSize(collapsibleTools.Size);
			collapsibleTools.Dock = DockStyle.Fill;
			collapsibleTools.Title = Localization.GetString((string)meldanix.apps.diskutilityapp.bs.bou());
			collapsibleTools.OnFirstContentPanelExpansion += new CollapsableTitledControl.FirstContentPanelExpansion(AddToolsFirstPanelExpansion);
		}

		/// <summary>
		/// Runs once, on the first expansion of the collapsible panel. It builds a three-column
		/// grid with each column at 33 percent, and LoadTools fills it before it is attached to the
		/// content panel.
		/// </summary>
		private void AddToolsFirstPanelExpansion(object source, EventArgs e)
		{
			DoubleBufferedTableLayoutPanel tblTools = new DoubleBufferedTableLayoutPanel();
			tblTools.ColumnCount = 3;
			tblTools.AutoSize = false;
			tblTools.Dock = DockStyle.Fill;
			tblTools.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
			tblTools.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
			tblTools.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
			LoadTools(tblTools);
			collapsibleTools.ContentPanel.Controls.Add(tblTools);
		}

		/// <summary>
		/// The NetworkToolData travels in the label's Tag so HandleToolLaunchEvent can recover it.
		/// The label goes into column col of row table.RowCount, so the caller moves to a new row
		/// by changing RowCount.
		/// </summary>
		private void AddTool(DoubleBufferedTableLayoutPanel table, string toolName, NetworkToolData method, int col)
		{
			SmartLinkLabel btnToolLaunch = new SmartLinkLabel();
			btnToolLaunch.Text = toolName;
			btnToolLaunch.AutoSize = true;
			btnToolLaunch.Dock = DockStyle.Fill;
			btnToolLaunch.Tag = method;
			btnToolLaunch.LinkClicked += new LinkLabelLinkClickedEventHandler(HandleToolLaunchEvent);
			table.Controls.Add(btnToolLaunch, col, table.RowCount);
		}

		/// <summary>
		/// Reflection reads a static property of ExternalToolsUtility whose name is
		/// tool.KeyExternalTool; the null target works because the property is static.
		/// KeyExternalTool must match a public static property that returns an IAction, because the
		/// value is cast and executed without any check.
		/// </summary>
		private void HandleToolLaunchEvent(object source, LinkLabelLinkClickedEventArgs e)
		{
			SmartLinkLabel label = (SmartLinkLabel)source;
			NetworkToolData tool = (NetworkToolData)label.Tag;
			System.Reflection.PropertyInfo pi = typeof(ExternalToolsUtility).GetProperty(tool.KeyExternalTool);

			MainController.Instance.ActionManager.Execute((IAction)pi.GetValue(null, null));
		}

		/// <summary>
		/// Each heading gets a localized label plus the same suffix and a bold small font, and each
		/// value gets a regular small font. The stored speed-test values are loaded before the byte
		/// counters are given their starting text.
		/// </summary>
		private void InitSpeedValues()
		{
			downloadSpeed.Text = Localization.GetString((string)meldanix.apps.diskutilityapp.bs.boe()) + (string)meldanix.apps.diskutilityapp.bs.bof();
			downloadSpeed.SmartFont = new SmartFont(SmartFontSize.Small_2, SmartFontStyle.Bold);
			latency.Text = Localization.GetString((string)meldanix.apps.diskutilityapp.bs.bog()) + (string)meldanix.apps.diskutilityapp.bs.bof();
			latency.SmartFont = new SmartFont(SmartFontSize.Small_2, SmartFontStyle.Bold);
			lastTest.Text = (string)meldanix.apps.diskutilityapp.bs.boh();
			lastTest.SmartFont = new SmartFont(SmartFontSize.Small_2, SmartFontStyle.Bold);
			bytesSent.Text = (string)meldanix.apps.diskutilityapp.bs.boi();
			bytesSent.SmartFont = new SmartFont(SmartFontSize.Small_2, SmartFontStyle.Bold);
			bytesReceived.Text = (string)meldanix.apps.diskutilityapp.bs.boj();
			bytesReceived.SmartFont = new SmartFont(SmartFontSize.Small_2, SmartFontStyle.Bold);

			lastTestValue.SmartFont = new SmartFont(SmartFontSize.Small_2);
			bytesReceivedValue.SmartFont = new SmartFont(SmartFontSize.Small_2);
			bytesSentValue.SmartFont = new SmartFont(SmartFontSize.Small_2);
			latencyValue.SmartFont = new SmartFont(SmartFontSize.Small_2);
			downloadSpeedValue.SmartFont = new SmartFont(SmartFontSize.Small_2);
			lastTestValue.SmartFont = new SmartFont(SmartFontSize.Small_2);

			LoadSpeedTestValues();
			bytesReceivedValue.Text = (string)meldanix.apps.diskutilityapp.bs.lw();
			bytesReceivedValue.AutoSize = true;
			bytesSentValue.Text = (string)meldanix.apps.diskutilityapp.bs.lw();
			bytesSentValue.AutoSize = true;
		}

		/// <summary>
		/// The ?? fallback applies only when a setting returns null; an empty stored string is
		/// shown as it is.
		/// </summary>
		private void LoadSpeedTestValues()
		{
			latencyValue.Text = RegistrySetting.LATENCY_VALUE.StringValue ?? (string)meldanix.apps.diskutilityapp.bs.bod();
			downloadSpeedValue.Text = RegistrySetting.DOWNLOAD_SPEED.StringValue ?? (string)meldanix.apps.diskutilityapp.bs.bod();
			lastTestValue.Text = RegistrySetting.LAST_TEST_DATE.StringValue ?? (string)meldanix.apps.diskutilityapp.bs.bod();
		}

		/// <summary>
		/// Writes to the same three settings that LoadSpeedTestValues reads, so the saved values
		/// reappear the next time the panel is built.
		/// </summary>
		private void SaveSpeedTestValues(string latency, string downloadSpeed, string lastTest)
		{
			RegistrySetting.LATENCY_VALUE.StringValue = latency;
			RegistrySetting.DOWNLOAD_SPEED.StringValue = downloadSpeed;
			RegistrySetting.LAST_TEST_DATE.StringValue = lastTest;
		}

		private void InitAdapterButtons()
		{
			btnRepairConnections.AutoSize = true;
			btnRepairConnections.Text = Localization.GetString((string)meldanix.apps.diskutilityapp.bs.boa());
			btnViewProperties.AutoSize = true;
			btnViewProperties.Text = Localization.GetString((string)meldanix.apps.diskutilityapp.bs.bob());
			btnTestConnectionSpeed.AutoSize = true;
			btnTestConnectionSpeed.Text = Localization.GetString((string)meldanix.apps.diskutilityapp.bs.boc());
		}

		/// <summary>
		/// Replaces the designer's gradient with a vertical-ish grey fade at 260 degrees and no
		/// border.
		/// </summary>
		private void InitCurveTopographyPanel()
		{
			this.panelCurveTopography.BrushType = CurvedContainerPanel.BRUSH_TYPE.GRADIENT_BRUSH;
			this.panelCurveTopography.GradientBackgroundColorStart = Color.FromArgb((int)229, (int)229, (int)229);
			this.panelCurveTopography.GradientBackgroundColorEnd = Color.FromArgb((int)127, (int)127, (int)127);
			this.panelCurveTopography.BorderWidth = 0;
			this.panelCurveTopography.GradientAngle = 260;
		}

		/// <summary>
		/// TableLayoutPanel.Controls.Add takes the column before the row, so the variable named row
		/// chooses the column and col = 1 puts all four captions on the second grid row, under the
		/// images. The first three captions span two columns and the globe caption spans one.
		/// </summary>
		private void InitTopographyText()
		{
			int row = 0;
			int col = 1;

			this.slAdapter = new SmartLabel();
			this.slAdapter.AutoSize = true;
			this.slAdapter.TextAlign = ContentAlignment.TopLeft;
			this.slAdapter.Dock = DockStyle.Fill;
			this.slAdapter.SmartFont = new SmartFont(SmartFontSize.Small_2);
			this.slFirewall = new SmartLabel();
			this.slFirewall.AutoSize = true;
			this.slFirewall.TextAlign = ContentAlignment.TopLeft;
			this.slFirewall.Dock = DockStyle.Fill;
			this.slFirewall.SmartFont = new SmartFont(SmartFontSize.Small_2);
			this.slModem = new SmartLabel();
			this.slModem.AutoSize = true;
			this.slModem.TextAlign = ContentAlignment.TopLeft;
			this.slModem.Dock = DockStyle.Fill;
			this.slModem.SmartFont = new SmartFont(SmartFontSize.Small_2);
			this.slGlobe = new SmartLabel();
			this.slGlobe.AutoSize = true;
			this.slGlobe.TextAlign = ContentAlignment.TopLeft;
			this.slGlobe.Anchor = AnchorStyles.None;
			this.slGlobe.SmartFont = new SmartFont(SmartFontSize.Small_2);
			this.tlpNetworkTopographyImage.Controls.Add(this.slAdapter, row++, col);
			this.tlpNetworkTopographyImage.SetColumnSpan(this.slAdapter, 2);
			this.tlpNetworkTopographyImage.Controls.Add(this.slFirewall, row++, col);
			this.tlpNetworkTopographyImage.SetColumnSpan(this.slFirewall, 2);
			this.tlpNetworkTopographyImage.Controls.Add(this.slModem, row++, col);
			this.tlpNetworkTopographyImage.SetColumnSpan(this.slModem, 2);
			this.tlpNetworkTopographyImage.Controls.Add(this.slGlobe, row++, col);
			this.tlpNetworkTopographyImage.SetColumnSpan(this.slGlobe, 1);
		}

		/// <summary>
		/// col is passed by reference so each Init method appends its image, and any traffic
		/// control, in the next columns. Adapter, firewall, modem, internet in that order fill
		/// exactly the designer's seven columns.
		/// </summary>
		private void InitTopograhpy()
		{
			this.tlpNetworkTopographyImage.Dock = DockStyle.Fill;
			int col = 0;

			this.InitAdapterTopography(ref col);
			this.InitFirewallTopography(ref col);
			this.InitModemTopography(ref col);
			this.InitInternetTopography(ref col);
		}

		/// <summary>
		/// The NotifyParenEvent handler is attached before InitalizeAdapters runs, so it is in
		/// place for any notification from then on. The caption takes its text from the device name
		/// after initialization.
		/// </summary>
		private void InitAdapterTopography(ref int col)
		{
			this.tmcAdapters = new TopographyMultiDeviceControl();
			this.tmcAdapters.Anchor = AnchorStyles.None;
			this.tmcAdapters.NotifyParenEvent += new TopographyMultiDeviceControl.NotifyParent(this.ReceiveAdapterUpdates);

			this.tmcAdapters.InitalizeAdapters();

			this.tlpNetworkTopographyImage.Controls.Add(this.tmcAdapters, col++, 0);
			this.slAdapter.Text = this.tmcAdapters.NetworkDeviceName;

			this.tf1 = new TrafficControl();
			this.tf1.Anchor = AnchorStyles.None;
			this.tlpNetworkTopographyImage.Controls.Add(this.tf1, col++, 0);
		}

		/// <summary>
		/// The globe is the last column, so no traffic control follows it.
		/// </summary>
		private void InitInternetTopography(ref int col)
		{
			string message = Localization.GetString((string)meldanix.apps.diskutilityapp.bs.bny());
			this.tcGlobe = new TopographyControl((string)meldanix.apps.diskutilityapp.bs.bnz(), this.passImageName, message, "");
			this.tcGlobe.Anchor = AnchorStyles.None;
			this.tlpNetworkTopographyImage.Controls.Add(this.tcGlobe, col++, 0);
			this.slGlobe.Text = message;
		}

		private void InitModemTopography(ref int col)
		{
			String message = Localization.GetString((string)meldanix.apps.diskutilityapp.bs.bnw());
			this.tcModem = new TopographyControl((string)meldanix.apps.diskutilityapp.bs.bnx(), this.passImageName, message, "");
			this.tcModem.Anchor = AnchorStyles.None;
			this.tlpNetworkTopographyImage.Controls.Add(this.tcModem, col++, 0);
			this.tf3 = new TrafficControl();
			this.tf3.Anchor = AnchorStyles.None;
			this.tlpNetworkTopographyImage.Controls.Add(this.tf3, col++, 0);
			this.slModem.Text = message;
		}

		/// <summary>
		/// Picks the firewall image. More than one firewall gives the warning image whether or not
		/// any are enabled; otherwise a disabled firewall gives fail, and anything else gives pass.
		/// For example, a count of 2 with bIsEnabled false shows the warning. An empty message from
		/// the toolkit is replaced with a localized default.
		/// </summary>
		private void InitFirewallTopography(ref int col)
		{
			String message = "";
			bool bIsEnabled = false;
			int nFirewallCount = 0;
			String firewallImageToUse = this.passImageName;

			this.ntk.IsFirewallEnabled(ref message, ref bIsEnabled, ref nFirewallCount);

			if (nFirewallCount > 1)
			{
				firewallImageToUse = this.warningImageName;
			}
			else if (!bIsEnabled)
			{
				firewallImageToUse = this.failImageName;
			}
			if (String.IsNullOrEmpty(message))
			{
				message = Localization.GetString((string)meldanix.apps.diskutilityapp.bs.bnu());
			}

			this.tcFirewall = new TopographyControl((string)meldanix.apps.diskutilityapp.bs.bnv(), firewallImageToUse, message, "");
			this.tcFirewall.Anchor = AnchorStyles.None;
			this.tlpNetworkTopographyImage.Controls.Add(this.tcFirewall, col++, 0);
			this.tf2 = new TrafficControl();
			this.tf2.Anchor = AnchorStyles.None;
			this.tlpNetworkTopographyImage.Controls.Add(this.tf2, col++, 0);
			this.slFirewall.Text = message;

		}

		/// <summary>
		/// A tag that is not a string reaches PopulateAdapterDetails as null.
		/// </summary>
		private void ReceiveAdapterUpdates(Object sender, TopographyMultiDeviceEventArgs e)
		{
			this.PopulateAdapterDetails(e.si.tag as string);
		}

		/// <summary>
		/// Returns at once until all three traffic controls exist, since byte events can arrive
		/// before the strip is complete.
		/// </summary>
		private void FlashTraffic(bool bIncoming)
		{
			if (this.tf3 == null || this.tf2 == null || this.tf1 == null)
			{
				return;
			}
			try
			{
                // With a bad router the modem-to-internet link tf3 is left still. Incoming traffic
                // animates from the outside in, through tf3, tf2 and then tf1; outgoing traffic
                // animates from the adapter out, through tf1, tf2 and then tf3.
                if (this.IsBadRouter)
                {
                    if (bIncoming)
                    {
                        this.tf2.UpdateTraffic(bIncoming);
                        this.tf1.UpdateTraffic(bIncoming);
                    }
                    else
                    {
                        this.tf1.UpdateTraffic(bIncoming);
                        this.tf2.UpdateTraffic(bIncoming);
                    }
                }
                else
                {
                    if (bIncoming)
                    {
                        this.tf3.UpdateTraffic(bIncoming);
                        this.tf2.UpdateTraffic(bIncoming);
                        this.tf1.UpdateTraffic(bIncoming);
                    }
                    else
                    {
                        this.tf1.UpdateTraffic(bIncoming);
                        this.tf2.UpdateTraffic(bIncoming);
                        this.tf3.UpdateTraffic(bIncoming);
                    }
                }
			}
			catch (Exception ex)
			{
				LOG.Debug((string)meldanix.apps.diskutilityapp.bs.bnt() + ex.Message);
			}
		}

		private void InitAdapterDetails()
		{
			this.AdapterDetailsColumnHeader();
		}

		/// <summary>
		/// Row 0 is the header: an empty 24x24 picture in column 0 and three bold headings in
		/// columns 1 to 3. This matches the four cells AddRow writes for each data row.
		/// </summary>
		private void AdapterDetailsColumnHeader()
		{
			this.tlpNetworkDetails.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
			this.tlpNetworkDetails.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
			this.tlpNetworkDetails.AutoSize = true;
			this.tlpNetworkDetails.AutoScroll = true;
			this.tlpNetworkDetails.Dock = DockStyle.Fill;
			DynamicPictureBox dpbFirstImage = new DynamicPictureBox();
			dpbFirstImage.Size = new System.Drawing.Size(24, 24);
			this.tlpNetworkDetails.Controls.Add(dpbFirstImage, 0, 0);
			SmartLabel slHeader = new SmartLabel();
			slHeader.AutoSize = true;
			slHeader.SmartFont = new SmartFont(SmartFontSize.Small_2, SmartFontStyle.Bold);
			slHeader.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			slHeader.Text = Localization.GetString((string)meldanix.apps.diskutilityapp.bs.bnq());
			this.tlpNetworkDetails.Controls.Add(slHeader, 1, 0);
			slHeader = new SmartLabel();
			slHeader.AutoSize = true;
			slHeader.SmartFont = new SmartFont(SmartFontSize.Small_2, SmartFontStyle.Bold);
			slHeader.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			slHeader.Text = Localization.GetString((string)meldanix.apps.diskutilityapp.bs.bnr());
			this.tlpNetworkDetails.Controls.Add(slHeader, 2, 0);
			slHeader = new SmartLabel();
			slHeader.AutoSize = true;
			slHeader.SmartFont = new SmartFont(SmartFontSize.Small_2, SmartFontStyle.Bold);
			slHeader.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			slHeader.Text = Localization.GetString((string)meldanix.apps.diskutilityapp.bs.bns());
			this.tlpNetworkDetails.Controls.Add(slHeader, 3, 0);
		}

		/// <summary>
		/// Uses a local toolkit rather than the field. It quits early when the network is
		/// unavailable or no default browser is reported, and fetches the favicon only when a home
		/// page is set.
		/// </summary>
		private void CacheWebBrowserInfo()
		{
			NetworkToolkit ntk = new NetworkToolkit();
			if (ntk.IsNetworkAvailable == false)
			{
				return;
			}

			WebbrowserItems wbi = ntk.GetASAPIDefaultWebBrowser();

			if (wbi == null)
			{
				return;
			}
			if (String.IsNullOrEmpty(wbi.defaultHomePage) == false)
			{
				this.m_cachedURIFavIcon = URLParser.FindFavIconPath(wbi.defaultHomePage);
				this.m_cachedURIFavIconImage = WebbrowserItems.URItoBitmap(this.m_cachedURIFavIcon);
			}
		}

		/// <summary>
		/// Returns the next free row. For example, starting at row 5 with a home page uses rows 5
		/// and 6 and returns 7. When no browser is reported it returns 0 rather than the row it was
		/// given.
		/// </summary>
		private int AddWebBrowserInfo(int row, int col)
		{
			WebbrowserItems wbi = this.ntk.GetASAPIDefaultWebBrowser();

			if (wbi == null)
			{
				return 0;
			}

			String item = (string)meldanix.apps.diskutilityapp.bs.bnn();
			String description = wbi.browserName;
			String details = (string)meldanix.apps.diskutilityapp.bs.bno() + wbi.version;
			String image = wbi.iconBrowser;

			this.AddRow(row++, col, image, item, description, details);

			if (String.IsNullOrEmpty(wbi.defaultHomePage) == false)
			{
				item = (string)meldanix.apps.diskutilityapp.bs.bnp();
				description = wbi.defaultHomePage;
				details = "";

				this.AddRowAsURL(row++, col, this.m_cachedURIFavIconImage, item, description, details);
			}
			return row;
		}

		/// <summary>
		/// The timer is stopped before the handler is detached.
		/// </summary>
		private void UnsubscribeToAdapterEvents()
		{
			if (this.myCachedAdapter != null)
			{
				this.myCachedAdapter.StopTimerBytesTransferred();
				this.myCachedAdapter.UpdateBytesTransferredEvent -= new NetworkAdapterInfo.UpdateBytesTransferred(myCachedAdapter_UpdateBytesTransferredEvent);
			}
		}

		/// <summary>
		/// Only one adapter is watched at a time: the previous one is released first. The handler
		/// is attached before the timer starts, so the first event has a listener.
		/// </summary>
		private void SubscribeToAdapterEvents(NetworkAdapterInfo nai)
		{
			this.UnsubscribeToAdapterEvents();
			this.myCachedAdapter = nai;
			this.myCachedAdapter.UpdateBytesTransferredEvent += new NetworkAdapterInfo.UpdateBytesTransferred(myCachedAdapter_UpdateBytesTransferredEvent);
			this.myCachedAdapter.StartTimerBytesTransferred();
		}

		/// <summary>
		/// A non-zero delta in either direction marks traffic in that direction. The flags are
		/// forwarded with e.newBytesSent and e.oldBytesReceived as the counter values.
		/// </summary>
		private void myCachedAdapter_UpdateBytesTransferredEvent(Object source, BytesTransferredEventArgs e)
		{
			bool bIncomingTraffic = false;
			bool bOutgoingTraffic = false;
			if (e.deltaReceived != 0)
			{
				bIncomingTraffic = true;
			}
			if (e.deltaSent != 0)
			{
				bOutgoingTraffic = true;
			}

			//This event will not be raised on the GUI Thread.
			//The resulting delegate will address this issue.
			if (this.UpdateBytesCallback != null)
			{
				this.UpdateBytesCallback(bIncomingTraffic, bOutgoingTraffic, e.newBytesSent, e.oldBytesReceived);
			}
		}

		/// <summary>
		/// Besides adding the row, this replaces the adapter caption under the topography image
		/// with the NIC description. The row always shows the pass image.
		/// </summary>
		private void AddAdapter(int row, int col, NetworkAdapterInfo ndi)
		{
			String item = ndi.nic.Name;
			String description = ndi.nic.Description;
			String details = ndi.nic.NetworkInterfaceType.ToString();
			this.slAdapter.Text = ndi.nic.Description;

			this.AddRow(row, col, this.passImageName, item, description, details);
		}

		/// <summary>
		/// An empty address or zeroIP turns the row's image to fail.
		/// </summary>
		private void AddIP4Address(int row, int col, NetworkAdapterInfo ndi)
		{
			String item = Localization.GetString((string)meldanix.apps.diskutilityapp.bs.bnm());
			String description = ndi.GetIP4Address();
			String details = "";
			string passfail = this.passImageName;

			if (String.IsNullOrEmpty(description) || description == this.zeroIP)
			{
				passfail = this.failImageName;
			}

			this.AddRow(row, col, passfail, item, description, details);
		}

		/// <summary>
		/// PhysicalAddress.ToString gives hex digits without separators; an empty result marks the
		/// row as fail.
		/// </summary>
		private void AddMac(int row, int col, NetworkAdapterInfo ndi)
		{
			String item = Localization.GetString((string)meldanix.apps.diskutilityapp.bs.bnl());
			String description = ndi.nic.GetPhysicalAddress().ToString();
			String details = "";
			string passfail = this.passImageName;

			if (String.IsNullOrEmpty(description))
			{
				passfail = this.failImageName;
			}

			this.AddRow(row, col, passfail, item, description, details);
		}

		private void AddSubNet(int row, int col, NetworkAdapterInfo ndi)
		{
			String item = Localization.GetString((string)meldanix.apps.diskutilityapp.bs.bnk());
			String description = ndi.GetIP4Subnet();
			String details = "";
			string passfail = this.passImageName;

			if (String.IsNullOrEmpty(description) || description == this.zeroIP)
			{
				passfail = this.failImageName;
			}

			this.AddRow(row, col, passfail, item, description, details);
		}

		/// <summary>
		/// A missing or zeroIP gateway is a warning rather than a fail, and the details text
		/// changes. The same image is pushed to the modem and globe images so they show the gateway
		/// state; the null checks cover calls made before the topography exists.
		/// </summary>
		private void AddDefaultGateway(int row, int col, NetworkAdapterInfo ndi)
		{
			String item = Localization.GetString((string)meldanix.apps.diskutilityapp.bs.bni());
			String description = ndi.GetGateway();
			String details = (string)meldanix.apps.diskutilityapp.bs.nv();
			string passfail = this.passImageName;

			if (String.IsNullOrEmpty(description) || description == this.zeroIP)
			{
				passfail = this.warningImageName;
				details = (string)meldanix.apps.diskutilityapp.bs.bnj();
			}

			if (this.tcModem != null)
			{
				this.tcModem.ReceiveNetworkImageUpdates(passfail);
			}
			if (this.tcGlobe != null)
			{
				this.tcGlobe.ReceiveNetworkImageUpdates(passfail);
			}
			this.AddRow(row, col, passfail, item, description, details);
		}

		/// <summary>
		/// Differs from AddRow in three ways: it takes an Image object instead of an image name, it
		/// shows the description as a link that opens the home page, and it leaves out the details
		/// cell when details is empty. curRow is a column index that starts at col.
		/// </summary>
		private void AddRowAsURL(int row, int col, System.Drawing.Image img, String item, String description, String details)
		{
			int curRow = col;

			DynamicPictureBox dpbImage1 = new DynamicPictureBox();
			dpbImage1.PercentageInitial = 100;
			dpbImage1.PercentageFinal = 100;
			dpbImage1.Dock = DockStyle.Fill;
			dpbImage1.Image = img;
			dpbImage1.Tag = "";
			this.tlpNetworkDetails.Controls.Add(dpbImage1, curRow++, row);

			SmartLabel lbl2 = new SmartLabel();
			lbl2.Text = item;
			lbl2.AutoSize = true;
			lbl2.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			lbl2.SmartFont = new SmartFont(SmartFontSize.Small_2);
			this.tlpNetworkDetails.Controls.Add(lbl2, curRow++, row);

			SmartLinkLabel lbl3 = new SmartLinkLabel();
			lbl3.Text = description;
			lbl3.AutoSize = true;
			lbl3.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			lbl3.SmartFont = new SmartFont(SmartFontSize.Small_2);
			lbl3.LinkClicked += new LinkLabelLinkClickedEventHandler(LaunchDefaultHomePage);
			this.tlpNetworkDetails.Controls.Add(lbl3, curRow++, row);

			if (details.Length > 0)
			{
				SmartLabel lbl4 = new SmartLabel();
				lbl4.Text = details;
				lbl4.AutoSize = true;
				lbl4.Anchor = AnchorStyles.Left | AnchorStyles.Right;
				lbl4.SmartFont = new SmartFont(SmartFontSize.Small_2);
				this.tlpNetworkDetails.Controls.Add(lbl4, curRow++, row);
			}
			// The CellPaint handler is attached again on every added row.
			this.tlpNetworkDetails.CellPaint += new TableLayoutCellPaintEventHandler(this.tlpNetworkDetails_CellPaint);
		}

		/// <summary>
		/// The link's text, which is the home page address, becomes the target of
		/// RunExternalToolAction.
		/// </summary>
		protected void LaunchDefaultHomePage(object source, LinkLabelLinkClickedEventArgs e)
		{
			SmartLinkLabel slkl = source as SmartLinkLabel;

			MainController.Instance.ActionManager.Execute(new RunExternalToolAction(slkl.Text));
		}

		/// <summary>
		/// Fills four adjacent cells of the given row, from column col to col+3: the image, the
		/// item, the description and the details. The image name is kept in the picture's Tag.
		/// </summary>
		private void AddRow(int row, int col, string image, String item, String description, String details)
		{
			int curRow = col;

			DynamicPictureBox dpbImage1 = new DynamicPictureBox();
			dpbImage1.PercentageInitial = 100;
			dpbImage1.PercentageFinal = 100;
			dpbImage1.Image = ImageManager.GetImage24(image);
			dpbImage1.Tag = image;
			dpbImage1.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
			dpbImage1.Padding = new System.Windows.Forms.Padding(0);

			dpbImage1.Dock = DockStyle.Fill;
			this.tlpNetworkDetails.Controls.Add(dpbImage1, curRow++, row);

			SmartLabel lbl2 = new SmartLabel();
			lbl2.Text = item;
			lbl2.AutoSize = true;
			lbl2.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			lbl2.SmartFont = new SmartFont(SmartFontSize.Small_2);
			this.tlpNetworkDetails.Controls.Add(lbl2, curRow++, row);

			lbl2 = new SmartLabel();
			lbl2.Text = description;
			lbl2.AutoSize = true;
			lbl2.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			lbl2.SmartFont = new SmartFont(SmartFontSize.Small_2);
			this.tlpNetworkDetails.Controls.Add(lbl2, curRow++, row);

			lbl2 = new SmartLabel();
			lbl2.Text = details;
			lbl2.AutoSize = true;
			lbl2.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			lbl2.SmartFont = new SmartFont(SmartFontSize.Small_2);
			this.tlpNetworkDetails.Controls.Add(lbl2, curRow++, row);

			this.tlpNetworkDetails.CellPaint += new TableLayoutCellPaintEventHandler(this.tlpNetworkDetails_CellPaint);
		}

		/// <summary>
		/// Needs a watched adapter, because it reads myCachedAdapter.nic.Id without a null check.
		/// </summary>
		private void btnViewProperties_Click(object sender, EventArgs e)
		{
			String adapterId = this.myCachedAdapter.nic.Id;

			NetworkUtils.displayNetworkPropertiesDialog(adapterId);
		}

		private void btnRepairConnections_Click(object sender, EventArgs e)
		{
			IAction action = new RunExternalToolAction((string)meldanix.apps.diskutilityapp.bs.abs(), (string)meldanix.apps.diskutilityapp.bs.bnh());
			MainController.Instance.ActionManager.Execute(action);
		}

		/// <summary>
		/// When called off the UI thread, this posts itself through BeginInvoke and returns without
		/// waiting. The re-posted call runs on the UI thread, where InvokeRequired is false, so it
		/// goes on to populate the details.
		/// </summary>
		public void adapterUpdate(string nicID)
		{
			if (this.InvokeRequired)
			{
				this.BeginInvoke(UpdateAdapterCallback, new object[] { nicID });
				return;
			}
			this.PopulateAdapterDetails(nicID);
		}

		/// <summary>
		/// Uses the same re-post pattern as adapterUpdate. On the UI thread, outgoing traffic is
		/// flashed before incoming, and the counters are shown as raw numbers. Refresh repaints the
		/// labels at once rather than waiting for the next paint.
		/// </summary>
		public void byteUpdates(bool bIncoming, bool bOutgoing, long nBytesSent, long nBytesReceived)
		{
			if (this.InvokeRequired)
			{
				this.BeginInvoke(UpdateBytesCallback, new object[] { bIncoming, bOutgoing, nBytesSent, nBytesReceived });
				return;
			}
			if (bOutgoing)
			{
				this.FlashTraffic(false);
			}
			if (bIncoming)
			{
				this.FlashTraffic(true);
			}
			this.bytesSentValue.Text = Convert.ToString(nBytesSent);
			this.bytesSentValue.Refresh();
			this.bytesReceivedValue.Text = Convert.ToString(nBytesReceived);
			this.bytesReceivedValue.Refresh();
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.doubleBufferedPanel1 = new meldanix.views.custom.controls.DoubleBufferedPanel(this.components);
			this.doubleBufferedTableLayoutPanel2 = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
			this.doubleBufferedTableLayoutPanel1 = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
			this.panelCurveTopography = new meldanix.views.custom.controls.CurvedContainerPanel(this.components);
			this.tlpNetworkTopography = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
			this.tlpNetworkTopographyImage = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
			this.tlpAdapterButtons = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
			this.doubleBufferedFlowLayoutPanel1 = new meldanix.views.custom.controls.DoubleBufferedFlowLayoutPanel(this.components);
			this.btnViewProperties = new meldanix.views.custom.controls.SmartButton();
			this.btnRepairConnections = new meldanix.views.custom.controls.SmartButton();
			this.btnTestConnectionSpeed = new meldanix.views.custom.controls.SmartButton();
			this.bytesSent = new meldanix.views.custom.controls.SmartLabel();
			this.bytesSentValue = new meldanix.views.custom.controls.SmartLabel();
			this.bytesReceived = new meldanix.views.custom.controls.SmartLabel();
			this.bytesReceivedValue = new meldanix.views.custom.controls.SmartLabel();
			this.doubleBufferedFlowLayoutPanel2 = new meldanix.views.custom.controls.DoubleBufferedFlowLayoutPanel(this.components);
			this.downloadSpeed = new meldanix.views.custom.controls.SmartLabel();
			this.downloadSpeedValue = new meldanix.views.custom.controls.SmartLabel();
			this.latency = new meldanix.views.custom.controls.SmartLabel();
			this.latencyValue = new meldanix.views.custom.controls.SmartLabel();
			this.lastTest = new meldanix.views.custom.controls.SmartLabel();
			this.lastTestValue = new meldanix.views.custom.controls.SmartLabel();
			this.tlpNetworkDetails = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
			this.collapsibleTools = new meldanix.views.custom.controls.CollapsableTitledControl();
			this.doubleBufferedPanel1.SuspendLayout();
			this.doubleBufferedTableLayoutPanel2.SuspendLayout();
			this.doubleBufferedTableLayoutPanel1.SuspendLayout();
			this.panelCurveTopography.SuspendLayout();
			this.tlpNetworkTopography.SuspendLayout();
			this.tlpAdapterButtons.SuspendLayout();
			this.doubleBufferedFlowLayoutPanel1.SuspendLayout();
			this.doubleBufferedFlowLayoutPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// doubleBufferedPanel1
			// 
			this.doubleBufferedPanel1.Controls.Add(this.doubleBufferedTableLayoutPanel2);
			this.doubleBufferedPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.doubleBufferedPanel1.Location = new System.Drawing.Point(0, 0);
			this.doubleBufferedPanel1.Name = "doubleBufferedPanel1";
			this.doubleBufferedPanel1.Size = new System.Drawing.Size(767, 540);
			this.doubleBufferedPanel1.TabIndex = 1;
			// 
			// doubleBufferedTableLayoutPanel2
			// 
			this.doubleBufferedTableLayoutPanel2.AutoScroll = true;
			this.doubleBufferedTableLayoutPanel2.ColumnCount = 1;
			this.doubleBufferedTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.doubleBufferedTableLayoutPanel2.Controls.Add(this.doubleBufferedTableLayoutPanel1, 0, 0);
			this.doubleBufferedTableLayoutPanel2.Controls.Add(this.collapsibleTools, 0, 1);
			this.doubleBufferedTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.doubleBufferedTableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			this.doubleBufferedTableLayoutPanel2.Name = "doubleBufferedTableLayoutPanel2";
			this.doubleBufferedTableLayoutPanel2.RowCount = 2;
			this.doubleBufferedTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.doubleBufferedTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.doubleBufferedTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.doubleBufferedTableLayoutPanel2.Size = new System.Drawing.Size(767, 540);
			this.doubleBufferedTableLayoutPanel2.TabIndex = 4;
			// 
			// doubleBufferedTableLayoutPanel1
			// 
			this.doubleBufferedTableLayoutPanel1.ColumnCount = 1;
			this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.doubleBufferedTableLayoutPanel1.Controls.Add(this.panelCurveTopography, 0, 0);
			this.doubleBufferedTableLayoutPanel1.Controls.Add(this.tlpNetworkDetails, 0, 1);
			this.doubleBufferedTableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
			this.doubleBufferedTableLayoutPanel1.Name = "doubleBufferedTableLayoutPanel1";
			this.doubleBufferedTableLayoutPanel1.RowCount = 2;
			this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.doubleBufferedTableLayoutPanel1.Size = new System.Drawing.Size(761, 424);
			this.doubleBufferedTableLayoutPanel1.TabIndex = 2;
			// 
			// panelCurveTopography
			// 
			this.panelCurveTopography.BackColor = System.Drawing.Color.Transparent;
			this.panelCurveTopography.Controls.Add(this.tlpNetworkTopography);
			this.panelCurveTopography.CustomBrush = null;
			this.panelCurveTopography.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelCurveTopography.GradientBackgroundColorEnd = System.Drawing.Color.White;
			this.panelCurveTopography.GradientBackgroundColorStart = System.Drawing.Color.Blue;
			this.panelCurveTopography.Location = new System.Drawing.Point(3, 3);
			this.panelCurveTopography.Name = "panelCurveTopography";
			this.panelCurveTopography.Size = new System.Drawing.Size(755, 206);
			this.panelCurveTopography.TabIndex = 5;
			// 
			// tlpNetworkTopography
			// 
			this.tlpNetworkTopography.BackColor = System.Drawing.Color.Transparent;
			this.tlpNetworkTopography.ColumnCount = 1;
			this.tlpNetworkTopography.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpNetworkTopography.Controls.Add(this.tlpNetworkTopographyImage, 0, 0);
			this.tlpNetworkTopography.Controls.Add(this.tlpAdapterButtons, 0, 1);
			this.tlpNetworkTopography.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpNetworkTopography.Location = new System.Drawing.Point(0, 0);
			this.tlpNetworkTopography.Name = "tlpNetworkTopography";
			this.tlpNetworkTopography.RowCount = 2;
			this.tlpNetworkTopography.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
			this.tlpNetworkTopography.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
			this.tlpNetworkTopography.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpNetworkTopography.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpNetworkTopography.Size = new System.Drawing.Size(755, 206);
			this.tlpNetworkTopography.TabIndex = 3;
			// 
			// tlpNetworkTopographyImage
			// 
			this.tlpNetworkTopographyImage.BackColor = System.Drawing.Color.Transparent;
			this.tlpNetworkTopographyImage.ColumnCount = 7;
			this.tlpNetworkTopographyImage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
			this.tlpNetworkTopographyImage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
			this.tlpNetworkTopographyImage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
			this.tlpNetworkTopographyImage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
			this.tlpNetworkTopographyImage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
			this.tlpNetworkTopographyImage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
			this.tlpNetworkTopographyImage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
			this.tlpNetworkTopographyImage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpNetworkTopographyImage.Location = new System.Drawing.Point(3, 3);
			this.tlpNetworkTopographyImage.Name = "tlpNetworkTopographyImage";
			this.tlpNetworkTopographyImage.RowCount = 2;
			this.tlpNetworkTopographyImage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75F));
			this.tlpNetworkTopographyImage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tlpNetworkTopographyImage.Size = new System.Drawing.Size(749, 117);
			this.tlpNetworkTopographyImage.TabIndex = 0;
			// 
			// tlpAdapterButtons
			// 
			this.tlpAdapterButtons.ColumnCount = 4;
			this.tlpAdapterButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpAdapterButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpAdapterButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpAdapterButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpAdapterButtons.Controls.Add(this.doubleBufferedFlowLayoutPanel1, 3, 0);
			this.tlpAdapterButtons.Controls.Add(this.doubleBufferedFlowLayoutPanel2, 3, 1);
			this.tlpAdapterButtons.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpAdapterButtons.Location = new System.Drawing.Point(3, 126);
			this.tlpAdapterButtons.Name = "tlpAdapterButtons";
			this.tlpAdapterButtons.RowCount = 2;
			this.tlpAdapterButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpAdapterButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpAdapterButtons.Size = new System.Drawing.Size(749, 77);
			this.tlpAdapterButtons.TabIndex = 0;
			// 
			// doubleBufferedFlowLayoutPanel1
			// 
			this.doubleBufferedFlowLayoutPanel1.Controls.Add(this.btnViewProperties);
			this.doubleBufferedFlowLayoutPanel1.Controls.Add(this.btnRepairConnections);
			this.doubleBufferedFlowLayoutPanel1.Controls.Add(this.btnTestConnectionSpeed);
			this.doubleBufferedFlowLayoutPanel1.Controls.Add(this.bytesSent);
			this.doubleBufferedFlowLayoutPanel1.Controls.Add(this.bytesSentValue);
			this.doubleBufferedFlowLayoutPanel1.Controls.Add(this.bytesReceived);
			this.doubleBufferedFlowLayoutPanel1.Controls.Add(this.bytesReceivedValue);
			this.doubleBufferedFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.doubleBufferedFlowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
			this.doubleBufferedFlowLayoutPanel1.Name = "doubleBufferedFlowLayoutPanel1";
			this.doubleBufferedFlowLayoutPanel1.Size = new System.Drawing.Size(755, 32);
			this.doubleBufferedFlowLayoutPanel1.TabIndex = 0;
			// 
			// btnViewProperties
			// 
			this.btnViewProperties.ApplyDialogStyle = true;
			this.btnViewProperties.Location = new System.Drawing.Point(3, 3);
			this.btnViewProperties.Name = "btnViewProperties";
			this.btnViewProperties.Size = new System.Drawing.Size(75, 23);
			this.btnViewProperties.TabIndex = 0;
			this.btnViewProperties.Text = "btnViewProperties";
			this.btnViewProperties.ToolTipText = "";
			this.btnViewProperties.UseVisualStyleBackColor = true;
			this.btnViewProperties.Click += new System.EventHandler(this.btnViewProperties_Click);
			// 
			// btnRepairConnections
			// 
			this.btnRepairConnections.ApplyDialogStyle = true;
			this.btnRepairConnections.Location = new System.Drawing.Point(84, 3);
			this.btnRepairConnections.Name = "btnRepairConnections";
			this.btnRepairConnections.Size = new System.Drawing.Size(75, 23);
			this.btnRepairConnections.TabIndex = 1;
			this.btnRepairConnections.Text = "btnRepairConnections";
			this.btnRepairConnections.ToolTipText = "";
			this.btnRepairConnections.UseVisualStyleBackColor = true;
			this.btnRepairConnections.Click += new System.EventHandler(this.btnRepairConnections_Click);
			// 
			// btnTestConnectionSpeed
			// 
			this.btnTestConnectionSpeed.ApplyDialogStyle = true;
			this.btnTestConnectionSpeed.Location = new System.Drawing.Point(165, 3);
			this.btnTestConnectionSpeed.Name = "btnTestConnectionSpeed";
			this.btnTestConnectionSpeed.Size = new System.Drawing.Size(75, 23);
			this.btnTestConnectionSpeed.TabIndex = 2;
			this.btnTestConnectionSpeed.Text = "btnTestConnectionSpeed";
			this.btnTestConnectionSpeed.ToolTipText = "";
			this.btnTestConnectionSpeed.UseVisualStyleBackColor = true;
			this.btnTestConnectionSpeed.Click += new System.EventHandler(this.btnTestConnectionSpeed_Click);
			// 
			// bytesSent
			// 
			this.bytesSent.ApplyDialogStyle = true;
			this.bytesSent.AutoSize = true;
			this.bytesSent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bytesSent.Location = new System.Drawing.Point(246, 0);
			this.bytesSent.Name = "bytesSent";
			this.bytesSent.Size = new System.Drawing.Size(55, 29);
			this.bytesSent.TabIndex = 4;
			this.bytesSent.Text = "Sent:";
			this.bytesSent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// bytesSentValue
			// 
			this.bytesSentValue.ApplyDialogStyle = true;
			this.bytesSentValue.AutoSize = true;
			this.bytesSentValue.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bytesSentValue.Location = new System.Drawing.Point(307, 0);
			this.bytesSentValue.Name = "bytesSentValue";
			this.bytesSentValue.Size = new System.Drawing.Size(84, 29);
			this.bytesSentValue.TabIndex = 5;
			this.bytesSentValue.Text = "bytesSentValue";
			this.bytesSentValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// bytesReceived
			// 
			this.bytesReceived.ApplyDialogStyle = true;
			this.bytesReceived.AutoSize = true;
			this.bytesReceived.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bytesReceived.Location = new System.Drawing.Point(397, 0);
			this.bytesReceived.Name = "bytesReceived";
			this.bytesReceived.Size = new System.Drawing.Size(76, 29);
			this.bytesReceived.TabIndex = 6;
			this.bytesReceived.Text = "Received:";
			this.bytesReceived.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// bytesReceivedValue
			// 
			this.bytesReceivedValue.ApplyDialogStyle = true;
			this.bytesReceivedValue.AutoSize = true;
			this.bytesReceivedValue.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bytesReceivedValue.Location = new System.Drawing.Point(479, 0);
			this.bytesReceivedValue.Name = "bytesReceivedValue";
			this.bytesReceivedValue.Size = new System.Drawing.Size(105, 29);
			this.bytesReceivedValue.TabIndex = 7;
			this.bytesReceivedValue.Text = "bytesReceivedValue";
			this.bytesReceivedValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// doubleBufferedFlowLayoutPanel2
			// 
			this.doubleBufferedFlowLayoutPanel2.Controls.Add(this.downloadSpeed);
			this.doubleBufferedFlowLayoutPanel2.Controls.Add(this.downloadSpeedValue);
			this.doubleBufferedFlowLayoutPanel2.Controls.Add(this.latency);
			this.doubleBufferedFlowLayoutPanel2.Controls.Add(this.latencyValue);
			this.doubleBufferedFlowLayoutPanel2.Controls.Add(this.lastTest);
			this.doubleBufferedFlowLayoutPanel2.Controls.Add(this.lastTestValue);
			this.doubleBufferedFlowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.doubleBufferedFlowLayoutPanel2.Location = new System.Drawing.Point(3, 41);
			this.doubleBufferedFlowLayoutPanel2.Name = "doubleBufferedFlowLayoutPanel2";
			this.doubleBufferedFlowLayoutPanel2.Size = new System.Drawing.Size(755, 33);
			this.doubleBufferedFlowLayoutPanel2.TabIndex = 1;
			// 
			// downloadSpeed
			// 
			this.downloadSpeed.ApplyDialogStyle = true;
			this.downloadSpeed.AutoSize = true;
			this.downloadSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
			this.downloadSpeed.Location = new System.Drawing.Point(3, 0);
			this.downloadSpeed.Name = "downloadSpeed";
			this.downloadSpeed.Size = new System.Drawing.Size(62, 13);
			this.downloadSpeed.TabIndex = 0;
			this.downloadSpeed.Text = "Download:";
			// 
			// downloadSpeedValue
			// 
			this.downloadSpeedValue.ApplyDialogStyle = true;
			this.downloadSpeedValue.AutoSize = true;
			this.downloadSpeedValue.Dock = System.Windows.Forms.DockStyle.Fill;
			this.downloadSpeedValue.Location = new System.Drawing.Point(71, 0);
			this.downloadSpeedValue.Name = "downloadSpeedValue";
			this.downloadSpeedValue.Size = new System.Drawing.Size(62, 13);
			this.downloadSpeedValue.TabIndex = 1;
			this.downloadSpeedValue.Text = "NOT AVAIL.";
			// 
			// latency
			// 
			this.latency.ApplyDialogStyle = true;
			this.latency.AutoSize = true;
			this.latency.Dock = System.Windows.Forms.DockStyle.Fill;
			this.latency.Location = new System.Drawing.Point(139, 0);
			this.latency.Name = "latency";
			this.latency.Size = new System.Drawing.Size(41, 13);
			this.latency.TabIndex = 2;
			this.latency.Text = "latency";
			// 
			// latencyValue
			// 
			this.latencyValue.ApplyDialogStyle = true;
			this.latencyValue.AutoSize = true;
			this.latencyValue.Dock = System.Windows.Forms.DockStyle.Fill;
			this.latencyValue.Location = new System.Drawing.Point(186, 0);
			this.latencyValue.Name = "latencyValue";
			this.latencyValue.Size = new System.Drawing.Size(68, 13);
			this.latencyValue.TabIndex = 3;
			this.latencyValue.Text = "latencyValue";
			// 
			// lastTest
			// 
			this.lastTest.ApplyDialogStyle = true;
			this.lastTest.AutoSize = true;
			this.lastTest.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lastTest.Location = new System.Drawing.Point(260, 0);
			this.lastTest.Name = "lastTest";
			this.lastTest.Size = new System.Drawing.Size(43, 13);
			this.lastTest.TabIndex = 4;
			this.lastTest.Text = "Last test";
			// 
			// lastTestValue
			// 
			this.lastTestValue.ApplyDialogStyle = true;
			this.lastTestValue.AutoSize = true;
			this.lastTestValue.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lastTestValue.Location = new System.Drawing.Point(309, 0);
			this.lastTestValue.Name = "lastTestValue";
			this.lastTestValue.Size = new System.Drawing.Size(72, 13);
			this.lastTestValue.TabIndex = 5;
			this.lastTestValue.Text = "NOT AVAIL.";
			// 
			// tlpNetworkDetails
			// 
			this.tlpNetworkDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tlpNetworkDetails.BackColor = System.Drawing.Color.Transparent;
			this.tlpNetworkDetails.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.tlpNetworkDetails.ColumnCount = 4;
			this.tlpNetworkDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tlpNetworkDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tlpNetworkDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tlpNetworkDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tlpNetworkDetails.Location = new System.Drawing.Point(3, 215);
			this.tlpNetworkDetails.Name = "tlpNetworkDetails";
			this.tlpNetworkDetails.RowCount = 8;
			this.tlpNetworkDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpNetworkDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpNetworkDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpNetworkDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpNetworkDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpNetworkDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpNetworkDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpNetworkDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpNetworkDetails.Size = new System.Drawing.Size(755, 206);
			this.tlpNetworkDetails.TabIndex = 1;
			// 
			// collapsibleTools
			// 
			this.collapsibleTools.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.collapsibleTools.Dock = System.Windows.Forms.DockStyle.Fill;
			this.collapsibleTools.Location = new System.Drawing.Point(3, 433);
			this.collapsibleTools.Name = "collapsibleTools";
			this.collapsibleTools.Size = new System.Drawing.Size(761, 247);
			this.collapsibleTools.TabIndex = 3;
			this.collapsibleTools.Title = "Network Tools";
			// 
			// NetworkApp
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.doubleBufferedPanel1);
			this.Name = "NetworkApp";
			this.Size = new System.Drawing.Size(767, 540);
			this.doubleBufferedPanel1.ResumeLayout(false);
			this.doubleBufferedTableLayoutPanel2.ResumeLayout(false);
			this.doubleBufferedTableLayoutPanel1.ResumeLayout(false);
			this.panelCurveTopography.ResumeLayout(false);
			this.tlpNetworkTopography.ResumeLayout(false);
			this.tlpAdapterButtons.ResumeLayout(false);
			this.doubleBufferedFlowLayoutPanel1.ResumeLayout(false);
			this.doubleBufferedFlowLayoutPanel1.PerformLayout();
			this.doubleBufferedFlowLayoutPanel2.ResumeLayout(false);
			this.doubleBufferedFlowLayoutPanel2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Designer container; Dispose detaches events only when this container is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DoubleBufferedPanel doubleBufferedPanel1;
		private DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel1;
		private DoubleBufferedTableLayoutPanel tlpAdapterButtons;
		private DoubleBufferedFlowLayoutPanel doubleBufferedFlowLayoutPanel1;
		private SmartButton btnViewProperties;
		private SmartButton btnRepairConnections;
		private SmartButton btnTestConnectionSpeed;
		private DoubleBufferedFlowLayoutPanel doubleBufferedFlowLayoutPanel2;
		private SmartLabel downloadSpeed;
		private SmartLabel downloadSpeedValue;
		private SmartLabel latency;
		private SmartLabel latencyValue;
		private CollapsableTitledControl collapsibleTools;
		private DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel2;
		private SmartLabel lastTest;
		private SmartLabel lastTestValue;
		private SmartLabel bytesSent;
		private SmartLabel bytesSentValue;
		private SmartLabel bytesReceived;
		private SmartLabel bytesReceivedValue;
		private CurvedContainerPanel panelCurveTopography;
		private DoubleBufferedTableLayoutPanel tlpNetworkTopography;
		/// <summary>
		/// Seven-column grid: row 0 holds the images and traffic controls and row 1 holds their
		/// captions.
		/// </summary>
		private DoubleBufferedTableLayoutPanel tlpNetworkTopographyImage;
		/// <summary>
		/// Details table: a 30-pixel image column followed by three equal percentage columns,
		/// filled row by row by AddRow and AddRowAsURL.
		/// </summary>
		private DoubleBufferedTableLayoutPanel tlpNetworkDetails;
	}
}
