namespace meldanix.views.custom.controls.carecenter
{
	/// <summary>
	/// Whether a month of the scan history can hold logs.
	/// </summary>
	public static class MonthState
	{
		public enum HAS_LOGS { YES, NO }

		/// <summary>
		/// True when the shown month (year, month counted from 1) lies past the month of the bound,
		/// the last month that can hold logs. Days are not compared.
		/// </summary>
		public static bool IsMonthBeforeFirstLog(int year, int month, int day, int boundYear, int boundMonth, int boundDay)
		{
			return boundYear * 12 + boundMonth < year * 12 + month;
		}
	}
}
