#pragma warning disable 1591

namespace QuabeLor.Partners.E360ListStudentCodes {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ListarCodigosAlunosBinding", Namespace="http://dgeec.min.edu.pt/E360/ListarCodigosAlunos")]
    public partial class E360ListStudent : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private HeaderMessage inputHeaderValueField;
        
        /// <remarks/>
        public E360ListStudent() {
            this.Url = global::QuabeLor.Partners.Properties.Settings.Default.QuabeLor_Partners_E360ListStudentCodes_ListarCodigosAlunosBindingQSService;
        }
        
        public HeaderMessage InputHeader {
            get {
                return this.inputHeaderValueField;
            }
            set {
                this.inputHeaderValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("InputHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("ListarCodigosAlunos", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ListarCodigosAlunosResponse", Namespace="http://dgeec.min.edu.pt/E360/ListarCodigosAlunos")]
        public ListarCodigosAlunosResponse ListarCodigosAlunos([System.Xml.Serialization.XmlElementAttribute("ListarCodigosAlunos", Namespace="http://dgeec.min.edu.pt/E360/ListarCodigosAlunos")] ListarCodigosAlunos ListarCodigosAlunos1) {
            object[] results = this.Invoke("ListarCodigosAlunos", new object[] {
                        ListarCodigosAlunos1});
            return ((ListarCodigosAlunosResponse)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ListarCodigosAlunosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ListarCodigosAlunosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ListarCodigosAlunosResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ListarCodigosAlunosResponse)(this.results[0]));
            }
        }
    }

}
