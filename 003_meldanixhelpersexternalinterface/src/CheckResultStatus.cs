namespace meldanix.helpers.externalinterfaces
{
    public enum CheckResultStatus
    {
        /// <summary>
        /// NotRun is 0, the default. The member set differs from ActionItemStatusCode, so values
        /// must be converted explicitly.
        /// </summary>
        NotRun,
        Unavailable,
        Ignored,
        NotRelevant,
        Failed,
        Passed,
        Running,
        Indeterminate
    }
}
