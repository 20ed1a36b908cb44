#pragma warning disable 1591

namespace QuabeLor.Partners.SAP_assiduidade {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ZULWS_DADOS_PICAGEM", Namespace="urn:sap-com:document:sap:soap:functions:mc-style")]
    public partial class ZULWS_DADOS_PICAGEM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event ZulfmwsDadosPicagemCompletedEventHandler ZulfmwsDadosPicagemCompleted;
        
        /// <remarks/>
        public ZULWS_DADOS_PICAGEM() {
            this.Url = global::QuabeLor.Partners.Properties.Settings.Default.QuabeLor_Partners_SAP_assiduidade_ZULWS_DADOS_PICAGEM;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:sap-com:document:sap:soap:functions:mc-style:ZULWS_DADOS_PICAGEM:ZulfmwsDadosPicagemRequest", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ZulfmwsDadosPicagemResponse", Namespace="urn:sap-com:document:sap:soap:functions:mc-style")]
        public ZulfmwsDadosPicagemResponse ZulfmwsDadosPicagem([System.Xml.Serialization.XmlElementAttribute("ZulfmwsDadosPicagem", Namespace="urn:sap-com:document:sap:soap:functions:mc-style")] ZulfmwsDadosPicagem ZulfmwsDadosPicagem1) {
            object[] results = this.Invoke("ZulfmwsDadosPicagem", new object[] {
                        ZulfmwsDadosPicagem1});
            return ((ZulfmwsDadosPicagemResponse)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sap-com:document:sap:soap:functions:mc-style")]
    public partial class ZulfmwsDadosPicagem {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ZulwsPicagensInPicagem[] Input { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sap-com:document:sap:soap:functions:mc-style")]
    public partial class ZulfmwsDadosPicagemResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ZulwsPicagensOutPicagem[] Output { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sap-com:document:sap:soap:functions:mc-style")]
    public partial class ZulwsPicagensInPicagem {
        
        /// <remarks/>
        public string Nrtrabalhador { get; set; }
        
        /// <remarks/>
        public string Data { get; set; }
        
        /// <remarks/>
        public string Hora { get; set; }
        
        /// <remarks/>
        public string Idpicagem { get; set; }
        
        /// <remarks/>
        public string Idterminal { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sap-com:document:sap:soap:functions:mc-style")]
    public partial class ZulwsPicagensOutPicagem {
        
        /// <remarks/>
        public string Nrtrabalhador { get; set; }
        
        /// <remarks/>
        public string MensagemErro { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void ZulfmwsDadosPicagemCompletedEventHandler(object sender, ZulfmwsDadosPicagemCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ZulfmwsDadosPicagemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ZulfmwsDadosPicagemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ZulfmwsDadosPicagemResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ZulfmwsDadosPicagemResponse)(this.results[0]));
            }
        }
    }

}
