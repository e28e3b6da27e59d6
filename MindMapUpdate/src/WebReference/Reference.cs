#pragma warning disable 1591

namespace MindMapUpdate.WebReference {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MindMapUpdateSoap", Namespace="http://tempuri.org/")]
    public partial class MindMapService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private System.Threading.SendOrPostCallback IsLatestVersionOperationCompleted;

        private System.Threading.SendOrPostCallback GetMindMapClientInfoOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public MindMapService() {
            this.Url = global::MindMapUpdate.Properties.Settings.Default.MindMapUpdate_WebReference_MindMapService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <remarks/>
        public event IsLatestVersionCompletedEventHandler IsLatestVersionCompleted;

        /// <remarks/>
        public event GetMindMapClientInfoCompletedEventHandler GetMindMapClientInfoCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsLatestVersion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("IsLatestVersionResult")]
        public bool IsLatestVersion(string version) {
            object[] results = this.Invoke("IsLatestVersion", new object[] {
                        version});
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void IsLatestVersionAsync(string version) {
            this.IsLatestVersionAsync(version, null);
        }

        /// <remarks/>
        public void IsLatestVersionAsync(string version, object userState) {
            if ((this.IsLatestVersionOperationCompleted == null)) {
                this.IsLatestVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsLatestVersionOperationCompleted);
            }
            this.InvokeAsync("IsLatestVersion", new object[] {
                        version}, this.IsLatestVersionOperationCompleted, userState);
        }

        private void OnIsLatestVersionOperationCompleted(object arg) {
            if ((this.IsLatestVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsLatestVersionCompleted(this, new IsLatestVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMindMapClientInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MindMapClient GetMindMapClientInfo() {
            object[] results = this.Invoke("GetMindMapClientInfo", new object[0]);
            return ((MindMapClient)(results[0]));
        }

        /// <remarks/>
        public void GetMindMapClientInfoAsync() {
            this.GetMindMapClientInfoAsync(null);
        }

        /// <remarks/>
        public void GetMindMapClientInfoAsync(object userState) {
            if ((this.GetMindMapClientInfoOperationCompleted == null)) {
                this.GetMindMapClientInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMindMapClientInfoOperationCompleted);
            }
            this.InvokeAsync("GetMindMapClientInfo", new object[0], this.GetMindMapClientInfoOperationCompleted, userState);
        }

        private void OnGetMindMapClientInfoOperationCompleted(object arg) {
            if ((this.GetMindMapClientInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMindMapClientInfoCompleted(this, new GetMindMapClientInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }

        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MindMapClient {
        
        private string addresField;
        
        private string[] updateFilesField;

        /// <remarks/>
        public string Addres {
            get {
                return this.addresField;
            }
            set {
                this.addresField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public string[] UpdateFiles {
            get {
                return this.updateFilesField;
            }
            set {
                this.updateFilesField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void IsLatestVersionCompletedEventHandler(object sender, IsLatestVersionCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IsLatestVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        internal IsLatestVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetMindMapClientInfoCompletedEventHandler(object sender, GetMindMapClientInfoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMindMapClientInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        internal GetMindMapClientInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public MindMapClient Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((MindMapClient)(this.results[0]));
            }
        }
    }
}

#pragma warning restore 1591
