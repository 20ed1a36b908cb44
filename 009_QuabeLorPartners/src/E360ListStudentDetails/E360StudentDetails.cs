#pragma warning disable 1591

namespace QuabeLor.Partners.E360ListStudentDetails {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DetalheDadosAlunoBinding", Namespace="http://dgeec.min.edu.pt/E360/DetalheDadosAluno")]
    public partial class E360StudentDetails : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private HeaderMessage inputHeaderValueField;
        
        /// <remarks/>
        public E360StudentDetails() {
            this.Url = global::QuabeLor.Partners.Properties.Settings.Default.QuabeLor_Partners_E360ListStudentDetails_DetalheDadosAlunoBindingQSService;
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("DetalheDadosAluno", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DetalheDadosAlunoResponse", Namespace="http://dgeec.min.edu.pt/E360/DetalheDadosAluno")]
        public DetalheDadosAlunoResponse DetalheDadosAluno([System.Xml.Serialization.XmlElementAttribute("DetalheDadosAluno", Namespace="http://dgeec.min.edu.pt/E360/DetalheDadosAluno")] DetalheDadosAluno DetalheDadosAluno1) {
            object[] results = this.Invoke("DetalheDadosAluno", new object[] {
                        DetalheDadosAluno1});
            return ((DetalheDadosAlunoResponse)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.novabase.pt/Caravela/Oracle/Header")]
    [System.Xml.Serialization.XmlRootAttribute("InputHeader", Namespace="http://www.novabase.pt/Caravela/Oracle/Header", IsNullable=false)]
    public partial class HeaderMessage : System.Web.Services.Protocols.SoapHeader {
        
        /// <remarks/>
        public string username { get; set; }
        
        /// <remarks/>
        public string profile { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dgeec.min.edu.pt/E360/DetalheDadosAluno")]
    public partial class Disciplina {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dgeec.min.edu.pt/E360/DetalheDadosAluno")]
    public partial class Horario {
        
        /// <remarks/>
        public string Disciplina { get; set; }
        
        /// <remarks/>
        public HorarioDiaSemana DiaSemana { get; set; }
        
        /// <remarks/>
        public string HoraInicio { get; set; }
        
        /// <remarks/>
        public string HoraFim { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DetalheDadosAlunoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DetalheDadosAlunoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DetalheDadosAlunoResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DetalheDadosAlunoResponse)(this.results[0]));
            }
        }
    }

}
