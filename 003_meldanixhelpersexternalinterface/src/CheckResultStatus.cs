namespace meldanix.helpers.externalinterfaces
{
    public enum CheckResultStatus
    {
        /// <summary>
        /// Unknown is 0, the default. The member set differs from ActionItemStatusCode, so values
        /// must be converted explicitly.
        /// </summary>
        Unknown,
        Unavailable,
        Ignored,
        NotRelevant,
        Fail,
        Pass
    }
}
