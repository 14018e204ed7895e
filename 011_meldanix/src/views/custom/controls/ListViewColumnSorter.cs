using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

/// <summary>
/// Orders the items of a list view by one column: as text, as dates or as numbers, ascending or
/// descending. With a size setting (COLUMN_SORT_SIZE_INC / _DEC) the column holds sizes such as
/// "1.5 MB", compared by their byte value.
/// </summary>
public class ListViewColumnSorter : IComparer
{
    public const int COLUMN_SORT_NONE = 0;
    public const int COLUMN_SORT_SIZE_INC = 1;
    public const int COLUMN_SORT_SIZE_DEC = 2;

    private static readonly string[] sizeUnits = { "B", "KB", "MB", "GB", "TB", "PB" };

    public int SortColumn = 0;
    public SortOrder Order = SortOrder.None;
    public ColumnDataType ColumnType = ColumnDataType.Text;
    public int sortSettings = COLUMN_SORT_NONE;

    public int Compare(object x, object y)
    {
        string a = Text(x), b = Text(y);
        int result;
        if (sortSettings == COLUMN_SORT_SIZE_INC || sortSettings == COLUMN_SORT_SIZE_DEC)
        {
            result = SizeInBytes(a).CompareTo(SizeInBytes(b));
        }
        else if (ColumnType == ColumnDataType.Number)
        {
            result = Number(a).CompareTo(Number(b));
        }
        else if (ColumnType == ColumnDataType.Date)
        {
            DateTime da, db;
            DateTime.TryParse(a, out da);
            DateTime.TryParse(b, out db);
            result = da.CompareTo(db);
        }
        else
        {
            result = string.Compare(a, b, StringComparison.CurrentCultureIgnoreCase);
        }
        if (Order == SortOrder.None)
        {
            return 0;
        }
        return Order == SortOrder.Descending ? -result : result;
    }

    private string Text(object item)
    {
        ListViewItem listViewItem = (ListViewItem)item;
        return SortColumn < listViewItem.SubItems.Count ? listViewItem.SubItems[SortColumn].Text : "";
    }

    private static double Number(string text)
    {
        double value;
        double.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out value);
        return value;
    }

    private static double SizeInBytes(string text)
    {
        string[] parts = text.Trim().Split(' ');
        int unit = parts.Length > 1 ? Array.IndexOf(sizeUnits, parts[1]) : 0;
        return Number(parts[0]) * Math.Pow(1024, Math.Max(unit, 0));
    }
}
