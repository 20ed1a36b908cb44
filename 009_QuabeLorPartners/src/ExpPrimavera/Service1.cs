#pragma warning disable 1591

namespace QuabeLor.Partners.WebReference {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Service1Soap", Namespace="http://tempuri.org/")]
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public Service1() {
            this.Url = global::QuabeLor.Partners.Properties.Settings.Default.QuabeLor_Partners_WebReference_Service1;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ListaCentrosCusto", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CentroCusto[] ListaCentrosCusto(string utilizador, string password, int ano) {
            object[] results = this.Invoke("ListaCentrosCusto", new object[] {
                        utilizador, password, ano});
            return ((CentroCusto[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ListaSeries", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Serie[] ListaSeries(string utilizador, string password, string modulo, string estabelecimento, string tipoDoc) {
            object[] results = this.Invoke("ListaSeries", new object[] {
                        utilizador, password, modulo, estabelecimento, tipoDoc});
            return ((Serie[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CriaEntidade", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CriaEntidade(string utilizador, string password, string entidade, string nome, string tipoEntidade, string morada, string codigoPostal, string localidade, string nif, string telefone, string fax, string email, string modoPag, string condPag, bool anulado) {
            object[] results = this.Invoke("CriaEntidade", new object[] {
                        utilizador, password, entidade, nome, tipoEntidade, morada, codigoPostal, localidade, nif, telefone, fax, email, modoPag, condPag, anulado});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CriaTaxaIva", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CriaTaxaIva(string utilizador, string password, string codigo, string descricao, float taxa) {
            object[] results = this.Invoke("CriaTaxaIva", new object[] {
                        utilizador, password, codigo, descricao, taxa});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CriaPerfilFinanceiro", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CriaPerfilFinanceiro(string utilizador, string password, long id, string descricao) {
            object[] results = this.Invoke("CriaPerfilFinanceiro", new object[] {
                        utilizador, password, id, descricao});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CriaDocumento", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CriaDocumento(string utilizador, string password, Cabecalho cab) {
            object[] results = this.Invoke("CriaDocumento", new object[] {
                        utilizador, password, cab});
            return ((string)(results[0]));
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CentroCusto {
        
        /// <remarks/>
        public string Centro { get; set; }
        
        /// <remarks/>
        public string Descricao { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Serie {
        
        /// <remarks/>
        public string serie { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Cabecalho {
        
        /// <remarks/>
        public string Modulo { get; set; }
        
        /// <remarks/>
        public string TipoDoc { get; set; }
        
        /// <remarks/>
        public string Serie { get; set; }
        
        /// <remarks/>
        public string Referencia { get; set; }
        
        /// <remarks/>
        public System.DateTime Data { get; set; }
        
        /// <remarks/>
        public string Entidade { get; set; }
        
        /// <remarks/>
        public string TipoEntidade { get; set; }
        
        /// <remarks/>
        public string CondPag { get; set; }
        
        /// <remarks/>
        public string assinatura { get; set; }
        
        /// <remarks/>
        public string TipoDocOrig { get; set; }
        
        /// <remarks/>
        public string SerieOrig { get; set; }
        
        /// <remarks/>
        public string ReferenciaOrig { get; set; }
        
        /// <remarks/>
        public LinhaVenda[] LinhasVenda { get; set; }
        
        /// <remarks/>
        public LinhaCCT[] LinhasCCT { get; set; }
        
        /// <remarks/>
        public LinhaTesouraria[] LinhasTesouraria { get; set; }
        
        /// <remarks/>
        public LinhaAdiantRest[] LinhasAdiantRest { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LinhaVenda {
        
        /// <remarks/>
        public string Artigo { get; set; }
        
        /// <remarks/>
        public string CentroCusto { get; set; }
        
        /// <remarks/>
        public string Analitica { get; set; }
        
        /// <remarks/>
        public string CodIva { get; set; }
        
        /// <remarks/>
        public double Quantidade { get; set; }
        
        /// <remarks/>
        public double PrecoUnitario { get; set; }
        
        /// <remarks/>
        public float Desconto { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LinhaCCT {
        
        /// <remarks/>
        public string TipoDoc { get; set; }
        
        /// <remarks/>
        public string Serie { get; set; }
        
        /// <remarks/>
        public string NumDoc { get; set; }
        
        /// <remarks/>
        public float ValorPago { get; set; }
        
        /// <remarks/>
        public bool Migracao { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LinhaTesouraria {
        
        /// <remarks/>
        public string ModoPag { get; set; }
        
        /// <remarks/>
        public string ContaPOC { get; set; }
        
        /// <remarks/>
        public string Banco { get; set; }
        
        /// <remarks/>
        public string NumPagamento { get; set; }
        
        /// <remarks/>
        public float Valor { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LinhaAdiantRest {
        
        /// <remarks/>
        public float Valor { get; set; }
    }
    
}
