#pragma warning disable 1591

namespace QuabeLor.Partners.SIGARRA2 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GPAG_UNICARD_WSBinding", Namespace="http://tempuri.org/GPAG_UNICARD_WS")]
    public partial class GPAG_UNICARD_WSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public GPAG_UNICARD_WSService() {
            this.Url = global::QuabeLor.Partners.Properties.Settings.Default.QuabeLor_Partners_SIGARRA2_GPAG_UNICARD_WSService;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("PUT_DOCUMENTOS", RequestNamespace="http://tempuri.org/GPAG_UNICARD_WS", ResponseNamespace="http://tempuri.org/GPAG_UNICARD_WS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("RETURN")]
        public UNICARD_DOCUMENTO_STATUS_TAB_CType PUT_DOCUMENTOS(UNICARD_DOCUMENTO_TABLE_CType P_DOCUMENTOS) {
            object[] results = this.Invoke("PUT_DOCUMENTOS", new object[] {
                        P_DOCUMENTOS});
            return ((UNICARD_DOCUMENTO_STATUS_TAB_CType)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("GET_SALDO", RequestNamespace="http://tempuri.org/GPAG_UNICARD_WS", ResponseNamespace="http://tempuri.org/GPAG_UNICARD_WS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("RETURN")]
        public UNICARD_SALDO_TABLE_CType GET_SALDO(string P_PAGINA, string P_DATA) {
            object[] results = this.Invoke("GET_SALDO", new object[] {
                        P_PAGINA,
                        P_DATA});
            return ((UNICARD_SALDO_TABLE_CType)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("GET_UTILIZADORES", RequestNamespace="http://tempuri.org/GPAG_UNICARD_WS", ResponseNamespace="http://tempuri.org/GPAG_UNICARD_WS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("RETURN")]
        public UNICARD_USER_TABLE_CType GET_UTILIZADORES(string P_PAGINA, string P_DATA) {
            object[] results = this.Invoke("GET_UTILIZADORES", new object[] {
                        P_PAGINA,
                        P_DATA});
            return ((UNICARD_USER_TABLE_CType)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/GPAG_UNICARD_WS")]
    public partial class UNICARD_DOCUMENTO_TABLE_CType {
        
        /// <remarks/>
        public UNICARD_DOCUMENTO_TABLE_CTypeUNICARD_DOCUMENTO_TABLE_C UNICARD_DOCUMENTO_TABLE_C { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/GPAG_UNICARD_WS")]
    public partial class UNICARD_DOCUMENTO_TABLE_CTypeUNICARD_DOCUMENTO_TABLE_C {
        
        /// <remarks/>
        public UNICARD_DOCUMENTO_TYPE_IntType[] UNICARD_DOCUMENTOS { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/GPAG_UNICARD_WS")]
    public partial class UNICARD_DOCUMENTO_TYPE_IntType {
        
        /// <remarks/>
        public string DOCUMENTOID { get; set; }
        
        /// <remarks/>
        public string DOCUMENTOPAIID { get; set; }
        
        /// <remarks/>
        public string TIPO { get; set; }
        
        /// <remarks/>
        public string DATA { get; set; }
        
        /// <remarks/>
        public string DESCRICAO { get; set; }
        
        /// <remarks/>
        public string PROCESSO { get; set; }
        
        /// <remarks/>
        public string NIF { get; set; }
        
        /// <remarks/>
        public string POSTO { get; set; }
        
        /// <remarks/>
        public string CAIXA { get; set; }
        
        /// <remarks/>
        public string CENTROCUSTO { get; set; }
        
        /// <remarks/>
        public string TOTAL { get; set; }
        
        /// <remarks/>
        public string PAGAMENTONUMERARIO { get; set; }
        
        /// <remarks/>
        public string PAGAMENTOTPA { get; set; }
        
        /// <remarks/>
        public UNICARD_DOCUMENTO_LINHA_TYPE_IntType[] LINHADOCUMENTO { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/GPAG_UNICARD_WS")]
    public partial class UNICARD_DOCUMENTO_LINHA_TYPE_IntType {
        
        /// <remarks/>
        public string CODIGOIVA { get; set; }
        
        /// <remarks/>
        public string VALORINCIDENCIA { get; set; }
        
        /// <remarks/>
        public string VALORIVA { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/GPAG_UNICARD_WS")]
    public partial class UNICARD_DOCUMENTO_STATUS_TAB_CType {
        
        /// <remarks/>
        public UNICARD_DOCUMENTO_STATUS_TAB_CTypeUNICARD_DOCUMENTO_STATUS_TAB_C UNICARD_DOCUMENTO_STATUS_TAB_C { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/GPAG_UNICARD_WS")]
    public partial class UNICARD_DOCUMENTO_STATUS_TAB_CTypeUNICARD_DOCUMENTO_STATUS_TAB_C {
        
        /// <remarks/>
        public UNICARD_DOCUMENTO_STATUS_TYPE_IntType[] UNICARD_DOCUMENTOS_STATUS { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/GPAG_UNICARD_WS")]
    public partial class UNICARD_DOCUMENTO_STATUS_TYPE_IntType {
        
        /// <remarks/>
        public string DOCUMENTOID { get; set; }
        
        /// <remarks/>
        public string ESTADO { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/GPAG_UNICARD_WS")]
    public partial class UNICARD_SALDO_TABLE_CType {
        
        /// <remarks/>
        public UNICARD_SALDO_TABLE_CTypeUNICARD_SALDO_TABLE_C UNICARD_SALDO_TABLE_C { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/GPAG_UNICARD_WS")]
    public partial class UNICARD_SALDO_TABLE_CTypeUNICARD_SALDO_TABLE_C {
        
        /// <remarks/>
        public UNICARD_SALDO_TYPE_IntType[] UNICARD_SALDOS { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/GPAG_UNICARD_WS")]
    public partial class UNICARD_SALDO_TYPE_IntType {
        
        /// <remarks/>
        public string PROCESSO { get; set; }
        
        /// <remarks/>
        public decimal SALDO { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/GPAG_UNICARD_WS")]
    public partial class UNICARD_USER_TABLE_CType {
        
        /// <remarks/>
        public UNICARD_USER_TABLE_CTypeUNICARD_USER_TABLE_C UNICARD_USER_TABLE_C { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/GPAG_UNICARD_WS")]
    public partial class UNICARD_USER_TABLE_CTypeUNICARD_USER_TABLE_C {
        
        /// <remarks/>
        public UNICARD_USER_TYPE_IntType[] UNICARD_USERS { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/GPAG_UNICARD_WS")]
    public partial class UNICARD_USER_TYPE_IntType {
        
        /// <remarks/>
        public string PROCESSO { get; set; }
        
        /// <remarks/>
        public string NOME { get; set; }
        
        /// <remarks/>
        public string NOMECARTAO { get; set; }
        
        /// <remarks/>
        public string CLASSE { get; set; }
        
        /// <remarks/>
        public string GRUPO { get; set; }
        
        /// <remarks/>
        public string ESTADO { get; set; }
        
        /// <remarks/>
        public string SEXO { get; set; }
        
        /// <remarks/>
        public string DATANASCIMENTO { get; set; }
        
        /// <remarks/>
        public string NIF { get; set; }
        
        /// <remarks/>
        public string EMAIL { get; set; }
        
        /// <remarks/>
        public string MORADA { get; set; }
        
        /// <remarks/>
        public string CODIGOPOSTAL { get; set; }
        
        /// <remarks/>
        public string CODIGOPOSTALEXTENCAO { get; set; }
        
        /// <remarks/>
        public string CODIGOPOSTALLOCALIDADE { get; set; }
        
        /// <remarks/>
        public string SERIALCARTAO { get; set; }
    }
    
}
