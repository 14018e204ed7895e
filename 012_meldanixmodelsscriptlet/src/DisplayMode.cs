namespace meldanix.models.scriptlet
{
	//The mode scriptlets are displayed in
	public enum DisplayMode
	{
		/// <summary>
		/// Normal is first and so is the default value of DisplayMode.
		/// </summary>
		Normal,
		LocalizationSpam
	}

	//delegate to model the function GenerateHtmlDelegate
	public delegate string GenerateHtmlDelegate(DisplayStyle style, string id);
}
