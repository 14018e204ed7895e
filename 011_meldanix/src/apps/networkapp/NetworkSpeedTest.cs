namespace meldanix.apps.networkspeedtest
{
	using System;
	using meldanix.apps.networkapp;
	using meldanix.models.properties;

	/// <summary>
	/// The site the user's URL is compared with in the speed test: none, or one of two sites.
	/// </summary>
	class URLControlValues
	{
		public enum EValue { None, Google, Yahoo };

		public const string None = "None";
		public const string Google = "Google";
		public const string Yahoo = "Yahoo";

		public EValue eValue = EValue.None;
		public string url = "";
		public string DisplayName = "";

		public void SetNone()
		{
			eValue = EValue.None;
			url = "";
			DisplayName = "";
		}

		public void SetGoogle()
		{
			eValue = EValue.Google;
			url = "www.google.com";
			DisplayName = Google;
		}

		public void SetYahoo()
		{
			eValue = EValue.Yahoo;
			url = "www.yahoo.com";
			DisplayName = Yahoo;
		}
	}

	/// <summary>
	/// The speed test's texts, each looked up under its own key.
	/// </summary>
	static class NetworkSpeedTestStrings
	{
		public static string CompareGroup_Title { get { return Localization.GetString("MeldanixUI_Networks_BandWidth_CompareGroup_Title"); } }
		public static string Get_Default_Url() { return "www.google.com"; }
		public static string Get_Default_Iteration() { return "4"; }
		public static string Get_Label_Iteration() { return Localization.GetString("MeldanixUI_Networks_BandWidth_Iteration"); }
		public static string Get_Label_Download() { return Localization.GetString("MeldanixUI_Networks_BandWidth_Download"); }
		public static string Get_Label_Latency() { return Localization.GetString("MeldanixUI_Networks_BandWidth_Latency"); }
		public static string Get_Column_Header_Traceroutes() { return Localization.GetString("MeldanixUI_Networks_BandWidth_Traceroutes"); }
		public static string Get_Meldanix_UI_Networks_BandWidth_Download() { return Localization.GetString("MeldanixUI_Networks_BandWidth_Download"); }
		public static string Get_Column_Average_Download_Rate() { return Localization.GetString("MeldanixUI_Networks_BandWidth_Average_Download_Rate"); }
		public static string Get_Latency_Ping_Time_Column_Header() { return Localization.GetString("MeldanixUI_Networks_BandWidth_Latency_Ping_Time"); }
	}

	/// <summary>
	/// One speed test queued to the thread pool: what to run against which URL, and its results.
	/// </summary>
	class MyThreadPoolSpeedData
	{
		public bool runLatencyTest;
		public bool runDownloadTest;
		public bool IsUrlControl;
		public NetworkSpeedTestView view;
		public string url;
		public string iteration;
		public DownloadSpeedStatistics downloadStats = new DownloadSpeedStatistics();
		public LatencySpeedStatistics latencyStats = new LatencySpeedStatistics();

		/// <summary>Downloads the URL iteration times and averages the rate.</summary>
		public void AveDownloadSpeed()
		{
			int count = Convert.ToInt32(iteration);
			for (int i = 0; i < count; i++)
			{
				DownloadSpeedStatistics one = NetworkSpeedTest.SpeedOfURL(url);
				downloadStats.totalBytesDownloaded += one.totalBytesDownloaded;
				downloadStats.timeItTook += one.timeItTook;
				downloadStats.AveBytesPerHour += one.AveBytesPerHour;
			}
			downloadStats.AveBytesPerHour /= count;
		}

		/// <summary>Pings the URL iteration times.</summary>
		public void AveLatency()
		{
			latencyStats = NetworkSpeedTest.GetLatencySpeed(url, Convert.ToInt32(iteration));
		}
	}
}

namespace meldanix.apps.networkapp
{
	using System.Windows.Forms;
	using meldanix.views.custom.controls;

	public partial class NetworkSpeedTestView
	{
		/// <summary>
		/// Writes one test's results under its column (1: the user's URL, 2: the compared site),
		/// row by row under the row headers, and gives the controls back once every queued test
		/// has answered.
		/// </summary>
		private void SetResults(DownloadSpeedStatistics download, LatencySpeedStatistics latency, int col)
		{
			string[] values = {
				latency.noPacketLoss + "/" + latency.iteration,
				download.totalBytesDownloaded.ToString(),
				download.AveBytesPerHour.ToString(),
				latency.RoundTripAverage.ToString() };
			for (int row = 0; row < values.Length; row++)
			{
				SmartLabel label = new SmartLabel();
				label.Anchor = AnchorStyles.Left | AnchorStyles.Right;
				label.AutoSize = true;
				label.Text = values[row];
				tlpResults.Controls.Add(label, col, row + 1);
			}

			if (--TestCounterToEnableButton > 0)
				return;
			btnGo.Enabled = true;
			tbURL.Enabled = true;
			tbIterations.Enabled = true;
			chkDownload.Enabled = true;
			chkLatency.Enabled = true;
			gbVersus.Enabled = true;
			testStatus.Visible = false;
			this.Cursor = Cursors.Default;
		}
	}
}
