#pragma warning disable 1591

namespace QuabeLor.Partners.pt.sellarel.cloud {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SIGE_WSSoap", Namespace="http://tempuri.org/")]
    public partial class SIGE_WS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public SIGE_WS() {
            this.Url = global::QuabeLor.Partners.Properties.Settings.Default.QuabeLor_Partners_pt_sellarel_cloud_SIGE_WS;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Z_API_CUSTOMER_WS_V001", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerResponse[] Z_API_CUSTOMER_WS_V001(Request Request) {
            object[] results = this.Invoke("Z_API_CUSTOMER_WS_V001", new object[] {
                        Request});
            return ((CustomerResponse[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Z_API_INVOICE_REC_WS_V001", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InvoiceResponse[] Z_API_INVOICE_REC_WS_V001(RequestDocument Request) {
            object[] results = this.Invoke("Z_API_INVOICE_REC_WS_V001", new object[] {
                        Request});
            return ((InvoiceResponse[])(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Request {
        
        /// <remarks/>
        public CustomerItens[] CUSTOMER { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CustomerItens {
        
        /// <remarks/>
        public CustomerHeader CUSTOMER_HEADER { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CustomerHeader {
        
        /// <remarks/>
        public string APPLICATION { get; set; }
        
        /// <remarks/>
        public string COMPANY_CODE { get; set; }
        
        /// <remarks/>
        public string FULL_NAME { get; set; }
        
        /// <remarks/>
        public string COUNTRY { get; set; }
        
        /// <remarks/>
        public string ADDRESS { get; set; }
        
        /// <remarks/>
        public string POSTAL_CODE { get; set; }
        
        /// <remarks/>
        public string CITY { get; set; }
        
        /// <remarks/>
        public string VAT_NUMBER { get; set; }
        
        /// <remarks/>
        public string TERMS_OF_PAYMENT { get; set; }
        
        /// <remarks/>
        public string EMAIL { get; set; }
        
        /// <remarks/>
        public AdditionalFieldsItens[] ADDITIONAL_FIELDS { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AdditionalFieldsItens {
        
        /// <remarks/>
        public string ADD_FIELD_NAME { get; set; }
        
        /// <remarks/>
        public string ADD_FIELD_VALUE { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CustomerResponse {
        
        /// <remarks/>
        public string Status { get; set; }
        
        /// <remarks/>
        public string Description { get; set; }
        
        /// <remarks/>
        public int CustomerNumber { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RequestDocument {
        
        /// <remarks/>
        public InvoiceItens[] INVOICE { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class InvoiceItens {
        
        /// <remarks/>
        public InvoiceHeader INVOICE_HEADER { get; set; }
        
        /// <remarks/>
        public InvoiceItem[] INVOICE_ITEM { get; set; }
        
        /// <remarks/>
        public PaymentItem[] PAYMENT_ITEM { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class InvoiceHeader {
        
        /// <remarks/>
        public string APPLICATION { get; set; }
        
        /// <remarks/>
        public string COMPANY_CODE { get; set; }
        
        /// <remarks/>
        public string REFERENCE_DOC { get; set; }
        
        /// <remarks/>
        public string DOCUMENT_DATE { get; set; }
        
        /// <remarks/>
        public string CURRENCY { get; set; }
        
        /// <remarks/>
        public string DOC_TYPE { get; set; }
        
        /// <remarks/>
        public string TERMS_OF_PAYMENT { get; set; }
        
        /// <remarks/>
        public string BASE_DATE_DUE_CALC { get; set; }
        
        /// <remarks/>
        public string DAYS_FOR_DUE_DATE { get; set; }
        
        /// <remarks/>
        public InvoiceReference INVOICE_REFERENCE { get; set; }
        
        /// <remarks/>
        public AdditionalFieldsItens[] ADDITIONAL_FIELDS { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class InvoiceReference {
        
        /// <remarks/>
        public string INVOICE_REFERENCE { get; set; }
        
        /// <remarks/>
        public string FISCAL_YEAR { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class InvoiceItem {
        
        /// <remarks/>
        public string PAYMENT_METHOD { get; set; }
        
        /// <remarks/>
        public string AMOUNT { get; set; }
        
        /// <remarks/>
        public string TAX_CODE { get; set; }
        
        /// <remarks/>
        public string TRANSACTION_CODE { get; set; }
        
        /// <remarks/>
        public InvoiceReference INVOICE_REFERENCE { get; set; }
        
        /// <remarks/>
        public AdditionalFieldsItens[] ADDITIONAL_FIELDS { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PaymentItem {
        
        /// <remarks/>
        public string PAYMENT_METHOD { get; set; }
        
        /// <remarks/>
        public string AMOUNT { get; set; }
        
        /// <remarks/>
        public AdditionalFieldsItens[] ADDITIONAL_FIELDS { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class InvoiceResponse {
        
        /// <remarks/>
        public string Status { get; set; }
        
        /// <remarks/>
        public string Description { get; set; }
    }
    
}
