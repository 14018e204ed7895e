/// <summary>
/// Represents the types the data stored withing a column can be.
/// </summary>
public enum ColumnDataType { 
	/// <summary>
	/// Every piece of data inside the column is text.
	/// </summary>
	Text,
	/// <summary>
	/// Every piece of data inside the column is a date.
	/// </summary>
	Date,
	/// <summary>
	/// Every piece of data inside the column is a number.
	/// </summary>
	Number
};
