namespace meldanix.helpers.externalinterfaces {
    /// <summary>
    /// Also supplies script through GetJavaScriptToExecute, inherited from JavaScriptProvider.
    /// </summary>
    public interface JScriptQueryActions : JavaScriptProvider {
        // returns a json value...
        // [{"Name":"name","Value":"value", "OptionalValue":"value"}]
        // order is consistent for the array
        string getDeviceProperties(string name, string capability, uint index, string properties, string optionalProperties);

        // if key and valueName are null, stop()
        // may not return if run without a specific key and valueName...
        string registryKey(string key, string valueName);

        // return proces.Output, after waiting a while
        string runProgram(string name, string programName, string arguments);

        string getAttribute(string name, string attribute);
    }
}
