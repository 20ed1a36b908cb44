#pragma warning disable 1591

namespace QuabeLor.Servers.SIAG {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GEDIGenericRecordServiceSoapBinding", Namespace="https://devhost.example:8443/siag/services/GEDIGenericRecordService")]
    public class RecordServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback insertRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertRecordUUEXOperationCompleted;
        
        private System.Threading.SendOrPostCallback changeRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback changeRecordUUEXOperationCompleted;
        
        private System.Threading.SendOrPostCallback pingRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback echoRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback validateRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback validateRecordUUEXOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public RecordServiceService() {
            this.Url = global::QuabeLor.Servers.Properties.Settings.Default.QuabeLor_Servers_SIAG_RecordServiceService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        public event insertRecordCompletedEventHandler insertRecordCompleted;
        
        /// <remarks/>
        public event insertRecordUUEXCompletedEventHandler insertRecordUUEXCompleted;
        
        /// <remarks/>
        public event changeRecordCompletedEventHandler changeRecordCompleted;
        
        /// <remarks/>
        public event changeRecordUUEXCompletedEventHandler changeRecordUUEXCompleted;
        
        /// <remarks/>
        public event pingRecordCompletedEventHandler pingRecordCompleted;
        
        /// <remarks/>
        public event echoRecordCompletedEventHandler echoRecordCompleted;
        
        /// <remarks/>
        public event validateRecordCompletedEventHandler validateRecordCompleted;
        
        /// <remarks/>
        public event validateRecordUUEXCompletedEventHandler validateRecordUUEXCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://GEDIGenericRecordService.ws.base.gedi.pt", ResponseNamespace="https://devhost.example:8443/siag/services/GEDIGenericRecordService")]
        [return: System.Xml.Serialization.SoapElementAttribute("insertRecordReturn")]
        public string insertRecord(string username, string password, string documento) {
            object[] results = this.Invoke("insertRecord", new object[] {
                        username,
                        password,
                        documento});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void insertRecordAsync(string username, string password, string documento) {
            this.insertRecordAsync(username, password, documento, null);
        }
        
        /// <remarks/>
        public void insertRecordAsync(string username, string password, string documento, object userState) {
            if ((this.insertRecordOperationCompleted == null)) {
                this.insertRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertRecordOperationCompleted);
            }
            this.InvokeAsync("insertRecord", new object[] {
                        username,
                        password,
                        documento}, this.insertRecordOperationCompleted, userState);
        }
        
        private void OninsertRecordOperationCompleted(object arg) {
            if ((this.insertRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insertRecordCompleted(this, new insertRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://GEDIGenericRecordService.ws.base.gedi.pt", ResponseNamespace="https://devhost.example:8443/siag/services/GEDIGenericRecordService")]
        [return: System.Xml.Serialization.SoapElementAttribute("insertRecordUUEXReturn")]
        public string insertRecordUUEX(string username, string password, string unidadeUtilizadora, string exercicio, string documento) {
            object[] results = this.Invoke("insertRecordUUEX", new object[] {
                        username,
                        password,
                        unidadeUtilizadora,
                        exercicio,
                        documento});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void insertRecordUUEXAsync(string username, string password, string unidadeUtilizadora, string exercicio, string documento) {
            this.insertRecordUUEXAsync(username, password, unidadeUtilizadora, exercicio, documento, null);
        }
        
        /// <remarks/>
        public void insertRecordUUEXAsync(string username, string password, string unidadeUtilizadora, string exercicio, string documento, object userState) {
            if ((this.insertRecordUUEXOperationCompleted == null)) {
                this.insertRecordUUEXOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertRecordUUEXOperationCompleted);
            }
            this.InvokeAsync("insertRecordUUEX", new object[] {
                        username,
                        password,
                        unidadeUtilizadora,
                        exercicio,
                        documento}, this.insertRecordUUEXOperationCompleted, userState);
        }
        
        private void OninsertRecordUUEXOperationCompleted(object arg) {
            if ((this.insertRecordUUEXCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.insertRecordUUEXCompleted(this, new insertRecordUUEXCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://GEDIGenericRecordService.ws.base.gedi.pt", ResponseNamespace="https://devhost.example:8443/siag/services/GEDIGenericRecordService")]
        [return: System.Xml.Serialization.SoapElementAttribute("changeRecordReturn")]
        public string changeRecord(string username, string password, string documento) {
            object[] results = this.Invoke("changeRecord", new object[] {
                        username,
                        password,
                        documento});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void changeRecordAsync(string username, string password, string documento) {
            this.changeRecordAsync(username, password, documento, null);
        }
        
        /// <remarks/>
        public void changeRecordAsync(string username, string password, string documento, object userState) {
            if ((this.changeRecordOperationCompleted == null)) {
                this.changeRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnchangeRecordOperationCompleted);
            }
            this.InvokeAsync("changeRecord", new object[] {
                        username,
                        password,
                        documento}, this.changeRecordOperationCompleted, userState);
        }
        
        private void OnchangeRecordOperationCompleted(object arg) {
            if ((this.changeRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.changeRecordCompleted(this, new changeRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://GEDIGenericRecordService.ws.base.gedi.pt", ResponseNamespace="https://devhost.example:8443/siag/services/GEDIGenericRecordService")]
        [return: System.Xml.Serialization.SoapElementAttribute("changeRecordUUEXReturn")]
        public string changeRecordUUEX(string username, string password, string unidadeUtilizadora, string exercicio, string documento) {
            object[] results = this.Invoke("changeRecordUUEX", new object[] {
                        username,
                        password,
                        unidadeUtilizadora,
                        exercicio,
                        documento});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void changeRecordUUEXAsync(string username, string password, string unidadeUtilizadora, string exercicio, string documento) {
            this.changeRecordUUEXAsync(username, password, unidadeUtilizadora, exercicio, documento, null);
        }
        
        /// <remarks/>
        public void changeRecordUUEXAsync(string username, string password, string unidadeUtilizadora, string exercicio, string documento, object userState) {
            if ((this.changeRecordUUEXOperationCompleted == null)) {
                this.changeRecordUUEXOperationCompleted = new System.Threading.SendOrPostCallback(this.OnchangeRecordUUEXOperationCompleted);
            }
            this.InvokeAsync("changeRecordUUEX", new object[] {
                        username,
                        password,
                        unidadeUtilizadora,
                        exercicio,
                        documento}, this.changeRecordUUEXOperationCompleted, userState);
        }
        
        private void OnchangeRecordUUEXOperationCompleted(object arg) {
            if ((this.changeRecordUUEXCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.changeRecordUUEXCompleted(this, new changeRecordUUEXCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://GEDIGenericRecordService.ws.base.gedi.pt", ResponseNamespace="https://devhost.example:8443/siag/services/GEDIGenericRecordService")]
        [return: System.Xml.Serialization.SoapElementAttribute("pingRecordReturn")]
        public string pingRecord(string username, string password) {
            object[] results = this.Invoke("pingRecord", new object[] {
                        username,
                        password});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void pingRecordAsync(string username, string password) {
            this.pingRecordAsync(username, password, null);
        }
        
        /// <remarks/>
        public void pingRecordAsync(string username, string password, object userState) {
            if ((this.pingRecordOperationCompleted == null)) {
                this.pingRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpingRecordOperationCompleted);
            }
            this.InvokeAsync("pingRecord", new object[] {
                        username,
                        password}, this.pingRecordOperationCompleted, userState);
        }
        
        private void OnpingRecordOperationCompleted(object arg) {
            if ((this.pingRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pingRecordCompleted(this, new pingRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://GEDIGenericRecordService.ws.base.gedi.pt", ResponseNamespace="https://devhost.example:8443/siag/services/GEDIGenericRecordService")]
        [return: System.Xml.Serialization.SoapElementAttribute("echoRecordReturn")]
        public string echoRecord(string username, string password, string document) {
            object[] results = this.Invoke("echoRecord", new object[] {
                        username,
                        password,
                        document});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void echoRecordAsync(string username, string password, string document) {
            this.echoRecordAsync(username, password, document, null);
        }
        
        /// <remarks/>
        public void echoRecordAsync(string username, string password, string document, object userState) {
            if ((this.echoRecordOperationCompleted == null)) {
                this.echoRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnechoRecordOperationCompleted);
            }
            this.InvokeAsync("echoRecord", new object[] {
                        username,
                        password,
                        document}, this.echoRecordOperationCompleted, userState);
        }
        
        private void OnechoRecordOperationCompleted(object arg) {
            if ((this.echoRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.echoRecordCompleted(this, new echoRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://GEDIGenericRecordService.ws.base.gedi.pt", ResponseNamespace="https://devhost.example:8443/siag/services/GEDIGenericRecordService")]
        [return: System.Xml.Serialization.SoapElementAttribute("validateRecordReturn")]
        public string validateRecord(string username, string password, string strXMLRecord) {
            object[] results = this.Invoke("validateRecord", new object[] {
                        username,
                        password,
                        strXMLRecord});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void validateRecordAsync(string username, string password, string strXMLRecord) {
            this.validateRecordAsync(username, password, strXMLRecord, null);
        }
        
        /// <remarks/>
        public void validateRecordAsync(string username, string password, string strXMLRecord, object userState) {
            if ((this.validateRecordOperationCompleted == null)) {
                this.validateRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvalidateRecordOperationCompleted);
            }
            this.InvokeAsync("validateRecord", new object[] {
                        username,
                        password,
                        strXMLRecord}, this.validateRecordOperationCompleted, userState);
        }
        
        private void OnvalidateRecordOperationCompleted(object arg) {
            if ((this.validateRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.validateRecordCompleted(this, new validateRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://GEDIGenericRecordService.ws.base.gedi.pt", ResponseNamespace="https://devhost.example:8443/siag/services/GEDIGenericRecordService")]
        [return: System.Xml.Serialization.SoapElementAttribute("validateRecordUUEXReturn")]
        public string validateRecordUUEX(string username, string password, string unidadeUtilizadora, string exercicio, string strXMLRecord) {
            object[] results = this.Invoke("validateRecordUUEX", new object[] {
                        username,
                        password,
                        unidadeUtilizadora,
                        exercicio,
                        strXMLRecord});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void validateRecordUUEXAsync(string username, string password, string unidadeUtilizadora, string exercicio, string strXMLRecord) {
            this.validateRecordUUEXAsync(username, password, unidadeUtilizadora, exercicio, strXMLRecord, null);
        }
        
        /// <remarks/>
        public void validateRecordUUEXAsync(string username, string password, string unidadeUtilizadora, string exercicio, string strXMLRecord, object userState) {
            if ((this.validateRecordUUEXOperationCompleted == null)) {
                this.validateRecordUUEXOperationCompleted = new System.Threading.SendOrPostCallback(this.OnvalidateRecordUUEXOperationCompleted);
            }
            this.InvokeAsync("validateRecordUUEX", new object[] {
                        username,
                        password,
                        unidadeUtilizadora,
                        exercicio,
                        strXMLRecord}, this.validateRecordUUEXOperationCompleted, userState);
        }
        
        private void OnvalidateRecordUUEXOperationCompleted(object arg) {
            if ((this.validateRecordUUEXCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.validateRecordUUEXCompleted(this, new validateRecordUUEXCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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

#pragma warning restore 1591
