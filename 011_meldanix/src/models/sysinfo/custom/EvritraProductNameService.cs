namespace meldanix.models.sysinfo.custom
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;


    [GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="eDAPortBinding", Namespace="http://www.esupport.example/xmlns/prod/pc/esupportda/binding/20041013")]
    public class EvritraProductNameService : SoapHttpClientProtocol {
    
        private System.Threading.SendOrPostCallback getDescriptorsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBrandFamilyOperationCompleted;

        public EvritraProductNameService() {
            this.Url = (string)meldanix.apps.diskutilityapp.bs.aoa();
        }
        
        public event getDescriptorsCompletedEventHandler getDescriptorsCompleted;
        
        public event getBrandFamilyCompletedEventHandler getBrandFamilyCompleted;

        [SoapRpcMethodAttribute("", RequestNamespace="http://www.esupport.example/xmlns/prod/pc/esupportda/binding/20041013", ResponseNamespace="http://www.esupport.example/xmlns/prod/pc/esupportda/binding/20041013", Use=SoapBindingUse.Literal)]
        [return: XmlElementAttribute("descriptorQueryReturn")]
        public descriptorQueryResult getDescriptors(string agent, string queryValue, string os, string osLanguage) {
            object[] results = Invoke((string)meldanix.apps.diskutilityapp.bs.anz(), new object[] {
                        agent,
                        queryValue,
                        os,
                        osLanguage});
            return ((descriptorQueryResult)(results[0]));
        }
        
        public System.IAsyncResult BegingetDescriptors(string agent, string queryValue, string os, string osLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke((string)meldanix.apps.diskutilityapp.bs.anz(), new object[] {
                        agent,
                        queryValue,
                        os,
                        osLanguage}, callback, asyncState);
        }
        
        public descriptorQueryResult EndgetDescriptors(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((descriptorQueryResult)(results[0]));
        }
        
        public void getDescriptorsAsync(string agent, string queryValue, string os, string osLanguage) {
            this.getDescriptorsAsync(agent, queryValue, os, osLanguage, null);
        }
        
        public void getDescriptorsAsync(string agent, string queryValue, string os, string osLanguage, object userState) {
            if ((this.getDescriptorsOperationCompleted == null)) {
                this.getDescriptorsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDescriptorsOperationCompleted);
            }
            this.InvokeAsync((string)meldanix.apps.diskutilityapp.bs.anz(), new object[] {
                        agent,
                        queryValue,
                        os,
                        osLanguage}, this.getDescriptorsOperationCompleted, userState);
        }
        
        private void OngetDescriptorsOperationCompleted(object arg) {
            if ((this.getDescriptorsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDescriptorsCompleted(this, new getDescriptorsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapRpcMethodAttribute("", RequestNamespace="http://www.esupport.example/xmlns/prod/pc/esupportda/binding/20041013", ResponseNamespace="http://www.esupport.example/xmlns/prod/pc/esupportda/binding/20041013", Use=SoapBindingUse.Literal)]
        [return: XmlElementAttribute("brandFamilyQueryReturn")]
        public brandFamilyQueryResult getBrandFamily(string agent, string mtm) {
            object[] results = this.Invoke((string)meldanix.apps.diskutilityapp.bs.any(), new object[] {
                        agent,
                        mtm});
            return ((brandFamilyQueryResult)(results[0]));
        }
        
        public System.IAsyncResult BegingetBrandFamily(string agent, string mtm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke((string)meldanix.apps.diskutilityapp.bs.any(), new object[] {
                      agent,
                      mtm}, callback, asyncState);
        }
        
        public brandFamilyQueryResult EndgetBrandFamily(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((brandFamilyQueryResult)(results[0]));
        }
        
        public void getBrandFamilyAsync(string agent, string mtm) {
            this.getBrandFamilyAsync(agent, mtm, null);
        }
        
        public void getBrandFamilyAsync(string agent, string mtm, object userState) {
            if ((this.getBrandFamilyOperationCompleted == null)) {
                this.getBrandFamilyOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetBrandFamilyOperationCompleted);
            }
            this.InvokeAsync((string)meldanix.apps.diskutilityapp.bs.any(), new object[] {
                       agent,
                         mtm}, this.getBrandFamilyOperationCompleted, userState);
        }
        
        private void OngetBrandFamilyOperationCompleted(object arg) {
            if ((this.getBrandFamilyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getBrandFamilyCompleted(this, new getBrandFamilyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    [GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.esupport.example/xmlns/prod/pc/esupportda/portType/20041013")]
    public class descriptorQueryResult {
        
        private int resultCodeField;
        
        private string resultDescriptionField;
        
        private string tequilaPortField;
        
        private string tequilaFamilyField;
        
        private string tequilaServerField;
        
        private descriptorFile[] descriptorFileListField;
        
        public int resultCode {
            get {
                return this.resultCodeField;
            }
            set {
                this.resultCodeField = value;
            }
        }
        
        public string resultDescription {
            get {
                return this.resultDescriptionField;
            }
            set {
                this.resultDescriptionField = value;
            }
        }
        
        public string tequilaPort {
            get {
                return this.tequilaPortField;
            }
            set {
                this.tequilaPortField = value;
            }
        }
        
        public string tequilaFamily {
            get {
                return this.tequilaFamilyField;
            }
            set {
                this.tequilaFamilyField = value;
            }
        }
        
        public string tequilaServer {
            get {
                return this.tequilaServerField;
            }
            set {
                this.tequilaServerField = value;
            }
        }
        
        [XmlArrayItemAttribute(IsNullable=false)]
        public descriptorFile[] descriptorFileList {
            get {
                return this.descriptorFileListField;
            }
            set {
                this.descriptorFileListField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.esupport.example/xmlns/prod/pc/esupportda/portType/20041013")]
    public class descriptorFile {
        
        private string fileNameField;
        
        private string fileDescriptionField;
        
        private string versionField;
        
        private string releaseDateField;
        
        private int sizeField;
        
        private string urlField;
        
        private string modeField;
        
        private categoryBrandFamily[] categoriesField;
        
        public string fileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        public string fileDescription {
            get {
                return this.fileDescriptionField;
            }
            set {
                this.fileDescriptionField = value;
            }
        }
        
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        public string releaseDate {
            get {
                return this.releaseDateField;
            }
            set {
                this.releaseDateField = value;
            }
        }
        
        public int size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
        
        public string mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        [XmlArrayItemAttribute(IsNullable=false)]
        public categoryBrandFamily[] categories {
            get {
                return this.categoriesField;
            }
            set {
                this.categoriesField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.esupport.example/xmlns/prod/pc/esupportda/portType/20041013")]
    public class categoryBrandFamily {
        
        private string categoryField;
        
        private string brandField;
        
        private string familyField;
        
        public string category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        public string brand {
            get {
                return this.brandField;
            }
            set {
                this.brandField = value;
            }
        }
        
        public string family {
            get {
                return this.familyField;
            }
            set {
                this.familyField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.esupport.example/xmlns/prod/pc/esupportda/portType/20041013")]
    public class brandFamily {
        
        private string brandField;
        
        private string familyField;
        
        public string brand {
            get {
                return this.brandField;
            }
            set {
                this.brandField = value;
            }
        }
        
        public string family {
            get {
                return this.familyField;
            }
            set {
                this.familyField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.esupport.example/xmlns/prod/pc/esupportda/portType/20041013")]
    public class brandFamilyQueryResult {
        
        private int resultCodeField;
        
        private string resultDescriptionField;
        
        private brandFamily[] brandFamilyListField;
        
        public int resultCode {
            get {
                return this.resultCodeField;
            }
            set {
                this.resultCodeField = value;
            }
        }
        
        public string resultDescription {
            get {
                return this.resultDescriptionField;
            }
            set {
                this.resultDescriptionField = value;
            }
        }
        
        [XmlArrayItemAttribute(IsNullable=false)]
        public brandFamily[] brandFamilyList {
            get {
                return this.brandFamilyListField;
            }
            set {
                this.brandFamilyListField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class getDescriptorsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getDescriptorsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public descriptorQueryResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((descriptorQueryResult)(this.results[0]));
            }
        }
    }

    [GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class getBrandFamilyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getBrandFamilyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public brandFamilyQueryResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((brandFamilyQueryResult)(this.results[0]));
            }
        }
    }
}
