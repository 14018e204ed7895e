namespace meldanix.models.scriptlet
{
    //static class
    //an enum for the category of scriptlet
	public enum Category
	{
		/// <summary>
		/// ScriptletLoader uses Offer to fetch and reprioritize loaded offers.
		/// </summary>
		Offer,
		Message,
        HealthActionItem, SecurityActionItem, Information,
		Solution,
		Troubleshooter
	};
}
