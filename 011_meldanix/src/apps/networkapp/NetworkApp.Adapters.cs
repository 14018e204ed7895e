using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using meldanix.views.custom.controls;

namespace meldanix.apps.networkapp
{
	/// <summary>
	/// The members of NetworkApp that its other part calls: the adapter details table, its cell
	/// colours, the tools list, the speed test and network availability changes.
	/// </summary>
	public partial class NetworkApp
	{
		/// <summary>
		/// Fills the details table for the chosen adapter, one row a fact under the header, then
		/// the browser rows, and follows that adapter's byte counters.
		/// </summary>
		private void PopulateAdapterDetails(string nicID)
		{
			NetworkAdapterInfo nai = this.ntk.FindAdapterByID(nicID);
			if (nai == null)
			{
				return;
			}
			this.tlpNetworkDetails.Controls.Clear();
			this.AdapterDetailsColumnHeader();
			int row = 1;
			this.AddAdapter(row++, 0, nai);
			this.AddIP4Address(row++, 0, nai);
			this.AddMac(row++, 0, nai);
			this.AddSubNet(row++, 0, nai);
			this.AddDefaultGateway(row++, 0, nai);
			this.AddWebBrowserInfo(row, 0);
			this.SubscribeToAdapterEvents(nai);
		}

		/// <summary>
		/// Shades a row by the status image that AddRow keeps in the Tag of its first cell.
		/// </summary>
		private void tlpNetworkDetails_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
		{
			Control first = this.tlpNetworkDetails.GetControlFromPosition(0, e.Row);
			string image = first == null ? null : first.Tag as string;
			Brush brush = this.m_okBrush;
			if (image == this.failImageName)
			{
				brush = this.m_failBrush;
			}
			else if (image == this.warningImageName)
			{
				brush = this.m_warningBrush;
			}
			e.Graphics.FillRectangle(brush, e.CellBounds);
		}

		/// <summary>
		/// Adds a link for each tool of the tools file (projectbase/alltools.xml) that runs on this
		/// system, three to a row.
		/// </summary>
		private void LoadTools(DoubleBufferedTableLayoutPanel table)
		{
			// The tools file names the systems by their platform ("Win32NT", "Unix").
			List<NetworkToolData> tools = new NetworkToolParser().GetToolList(Environment.OSVersion.Platform.ToString());
			if (tools == null)
			{
				return;
			}
			int col = 0;
			foreach (NetworkToolData tool in tools)
			{
				this.AddTool(table, tool.Name, tool, col);
				if (++col == table.ColumnCount)
				{
					col = 0;
					table.RowCount++;
				}
			}
		}

		/// <summary>
		/// Runs the speed test dialog and keeps the user's result, which the speed values show.
		/// </summary>
		private void btnTestConnectionSpeed_Click(object sender, EventArgs e)
		{
			using (NetworkSpeedTestView view = new NetworkSpeedTestView())
			{
				view.ShowDialog(this.FindForm());
				if (view.saveDownloadSpeed >= 0)
				{
					this.SaveSpeedTestValues(view.saveLatency.ToString(), view.saveDownloadSpeed.ToString(), System.DateTime.Now.ToString());
				}
			}
			this.LoadSpeedTestValues();
		}

		/// <summary>
		/// Raised off the UI thread when the network comes or goes: the chosen adapter's details
		/// are read again.
		/// </summary>
		private void ReceiveNetworkAvailabilityUpdates(NetworkItems items)
		{
			if (this.myCachedAdapter != null)
			{
				this.adapterUpdate(this.myCachedAdapter.nic.Id);
			}
		}
	}
}
