namespace VeltaRio.Security {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GARDENIASecuritySoap", Namespace="http://www.vendor.example/")]
    public partial class GARDENIASecurity : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GARDENIAProductCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback GARDENIASubscriptionCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback GARDENIAFileCheckOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public GARDENIASecurity() {
            this.Url = global::VeltaRio.Properties.Settings.Default.VeltaRio_Security_GARDENIASecurity;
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
        public event GARDENIAProductCheckCompletedEventHandler GARDENIAProductCheckCompleted;
        
        /// <remarks/>
        public event GARDENIASubscriptionCheckCompletedEventHandler GARDENIASubscriptionCheckCompleted;

        /// <remarks/>
        public event GARDENIAFileCheckCompletedEventHandler GARDENIAFileCheckCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GARDENIAProductCheck", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GARDENIAProductCheck(string Key, string Lock, string Email, string Product, System.DateTime Date, int Type) {
            object[] results = this.Invoke("GARDENIAProductCheck", new object[] {
                        Key,
                        Lock,
                        Email,
                        Product,
                        Date,
                        Type});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GARDENIAProductCheckAsync(string Key, string Lock, string Email, string Product, System.DateTime Date, int Type) {
            this.GARDENIAProductCheckAsync(Key, Lock, Email, Product, Date, Type, null);
        }
        
        /// <remarks/>
        public void GARDENIAProductCheckAsync(string Key, string Lock, string Email, string Product, System.DateTime Date, int Type, object userState) {
            if ((this.GARDENIAProductCheckOperationCompleted == null)) {
                this.GARDENIAProductCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGARDENIAProductCheckOperationCompleted);
            }
            this.InvokeAsync("GARDENIAProductCheck", new object[] {
                        Key,
                        Lock,
                        Email,
                        Product,
                        Date,
                        Type}, this.GARDENIAProductCheckOperationCompleted, userState);
        }
        
        private void OnGARDENIAProductCheckOperationCompleted(object arg) {
            if ((this.GARDENIAProductCheckCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GARDENIAProductCheckCompleted(this, new GARDENIAProductCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GARDENIASubscriptionCheck", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GARDENIASubscriptionCheck(string Key, string Lock, string Email, string Product, System.DateTime Date, int Type) {
            object[] results = this.Invoke("GARDENIASubscriptionCheck", new object[] {
                        Key,
                        Lock,
                        Email,
                        Product,
                        Date,
                        Type});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GARDENIASubscriptionCheckAsync(string Key, string Lock, string Email, string Product, System.DateTime Date, int Type) {
            this.GARDENIASubscriptionCheckAsync(Key, Lock, Email, Product, Date, Type, null);
        }
        
        /// <remarks/>
        public void GARDENIASubscriptionCheckAsync(string Key, string Lock, string Email, string Product, System.DateTime Date, int Type, object userState) {
            if ((this.GARDENIASubscriptionCheckOperationCompleted == null)) {
                this.GARDENIASubscriptionCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGARDENIASubscriptionCheckOperationCompleted);
            }
            this.InvokeAsync("GARDENIASubscriptionCheck", new object[] {
                        Key,
                        Lock,
                        Email,
                        Product,
                        Date,
                        Type}, this.GARDENIASubscriptionCheckOperationCompleted, userState);
        }
        
        private void OnGARDENIASubscriptionCheckOperationCompleted(object arg) {
            if ((this.GARDENIASubscriptionCheckCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GARDENIASubscriptionCheckCompleted(this, new GARDENIASubscriptionCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GARDENIAFileCheck", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfString")]
        public string[][] GARDENIAFileCheck(string Path) {
            object[] results = this.Invoke("GARDENIAFileCheck", new object[] {
                        Path});
            return ((string[][])(results[0]));
        }
        
        /// <remarks/>
        public void GARDENIAFileCheckAsync(string Path) {
            this.GARDENIAFileCheckAsync(Path, null);
        }
        
        /// <remarks/>
        public void GARDENIAFileCheckAsync(string Path, object userState) {
            if ((this.GARDENIAFileCheckOperationCompleted == null)) {
                this.GARDENIAFileCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGARDENIAFileCheckOperationCompleted);
            }
            this.InvokeAsync("GARDENIAFileCheck", new object[] {
                        Path}, this.GARDENIAFileCheckOperationCompleted, userState);
        }
        
        private void OnGARDENIAFileCheckOperationCompleted(object arg) {
            if ((this.GARDENIAFileCheckCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GARDENIAFileCheckCompleted(this, new GARDENIAFileCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
}
