namespace meldanix.models.sysinfo.custom
{
    using global::System.CodeDom.Compiler;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void getBrandFamilyCompletedEventHandler(object sender, getBrandFamilyCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void getDescriptorsCompletedEventHandler(object sender, getDescriptorsCompletedEventArgs e);
}
