namespace meldanix.models.scriptlet
{
	/// <summary>
	/// Any offer state requiring unavailable properties will have WaitForNo as a conditional event
	/// </summary>
    //<summary>
    //Represents whether or not the param will wait until certain properties are available before loading
    //</summary>
    public enum WaitForUnavailableProperties
	{
		/// <summary>
		/// No is declared first, so it is the default for an unset value.
		/// </summary>
		No, Yes
	}
}
