namespace meldanix.models.sysinfo.custom
{
    /// <summary>
    /// Delegate to a function that accepts a name of sysinfo query and returns
    /// the result.  This is used for gatherers that have the same query for 
    /// this parameter passing.
    /// </summary>
    internal delegate string GetSysinfoPropertyDelegate(string propertyName);

    /// <summary>
    /// Interface for all custom dynamic sysinfo query providers.
    /// </summary>
    internal interface SysinfoGathererInterface
    {
        /// <summary>
        /// Called to run and return query
        /// </summary>
        /// <returns>
        /// A function that given the name of a query will produce the results.
        /// </returns>
        GetSysinfoPropertyDelegate RunQuery();
    }
 
}
