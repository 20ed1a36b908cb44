namespace QuabeLor.Servers.pt.ixlavan.ghws {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Erros {
        
        private short erroField;
        
        private string erroDescricaoField;
        
        public short erro {
            get {
                return this.erroField;
            }
            set {
                this.erroField = value;
            }
        }
        
        public string erroDescricao {
            get {
                return this.erroDescricaoField;
            }
            set {
                this.erroDescricaoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sap-com:document:sap:rfc:functions")]
    public class ZHR_ST_SET_DADOS_PES_OUTPUT {
        
        private string cODERROField;
        
        private string mENSAGEMField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CODERRO {
            get {
                return this.cODERROField;
            }
            set {
                this.cODERROField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MENSAGEM {
            get {
                return this.mENSAGEMField;
            }
            set {
                this.mENSAGEMField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sap-com:document:sap:rfc:functions")]
    public class ZHR_ST_SET_DADOS_PES_INPUT {
        
        private string nUMMECField;
        
        private string tIPOField;
        
        private string bEGDAField;
        
        private string aCCAOField;
        
        private string rESIDENCIAField;
        
        private string cODPOSTALField;
        
        private string nACIONALIDADEField;
        
        private string pAISField;
        
        private string fREGUESIAField;
        
        private string cONSELHOField;
        
        private string dISTRITOField;
        
        private string iBANField;
        
        private string cOD_DOC_IDField;
        
        private string nMR_IDField;
        
        private string lOC_EMISSAOField;
        
        private string dATA_EMISSAOField;
        
        private string dATA_VALIDADEField;
        
        private string tIPO_PARENTField;
        
        private string nOME_AGREGADOField;
        
        private string dATA_NASCField;
        
        private string mASCULINOField;
        
        private string fEMININOField;
        
        private string nMR_FILHOField;
        
        private string cASADOField;
        
        private string nAO_CASADOField;
        
        private string nMR_BENEFICIARIOField;
        
        private string tITU_RENDIMENTOField;
        
        private string nMR_DEPENDSField;
        
        private string nMR_DEPENDS_DEFField;
        
        private string tELEMOVELField;
        
        private string tELEFONEField;
        
        private string e_MAIL_PESSOALField;
        
        private string e_MAIL_INSTField;
        
        private string nOME_FORMACAOField;
        
        private string gRAU_FORMACAOField;
        
        private string nOME_FICHEIROField;
        
        private byte[] aNEXACAO_DOCField;
        
        private string gUIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NUMMEC {
            get {
                return this.nUMMECField;
            }
            set {
                this.nUMMECField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TIPO {
            get {
                return this.tIPOField;
            }
            set {
                this.tIPOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BEGDA {
            get {
                return this.bEGDAField;
            }
            set {
                this.bEGDAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ACCAO {
            get {
                return this.aCCAOField;
            }
            set {
                this.aCCAOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RESIDENCIA {
            get {
                return this.rESIDENCIAField;
            }
            set {
                this.rESIDENCIAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CODPOSTAL {
            get {
                return this.cODPOSTALField;
            }
            set {
                this.cODPOSTALField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NACIONALIDADE {
            get {
                return this.nACIONALIDADEField;
            }
            set {
                this.nACIONALIDADEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PAIS {
            get {
                return this.pAISField;
            }
            set {
                this.pAISField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FREGUESIA {
            get {
                return this.fREGUESIAField;
            }
            set {
                this.fREGUESIAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CONSELHO {
            get {
                return this.cONSELHOField;
            }
            set {
                this.cONSELHOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DISTRITO {
            get {
                return this.dISTRITOField;
            }
            set {
                this.dISTRITOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IBAN {
            get {
                return this.iBANField;
            }
            set {
                this.iBANField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COD_DOC_ID {
            get {
                return this.cOD_DOC_IDField;
            }
            set {
                this.cOD_DOC_IDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NMR_ID {
            get {
                return this.nMR_IDField;
            }
            set {
                this.nMR_IDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LOC_EMISSAO {
            get {
                return this.lOC_EMISSAOField;
            }
            set {
                this.lOC_EMISSAOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DATA_EMISSAO {
            get {
                return this.dATA_EMISSAOField;
            }
            set {
                this.dATA_EMISSAOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DATA_VALIDADE {
            get {
                return this.dATA_VALIDADEField;
            }
            set {
                this.dATA_VALIDADEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TIPO_PARENT {
            get {
                return this.tIPO_PARENTField;
            }
            set {
                this.tIPO_PARENTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NOME_AGREGADO {
            get {
                return this.nOME_AGREGADOField;
            }
            set {
                this.nOME_AGREGADOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DATA_NASC {
            get {
                return this.dATA_NASCField;
            }
            set {
                this.dATA_NASCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MASCULINO {
            get {
                return this.mASCULINOField;
            }
            set {
                this.mASCULINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FEMININO {
            get {
                return this.fEMININOField;
            }
            set {
                this.fEMININOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NMR_FILHO {
            get {
                return this.nMR_FILHOField;
            }
            set {
                this.nMR_FILHOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CASADO {
            get {
                return this.cASADOField;
            }
            set {
                this.cASADOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NAO_CASADO {
            get {
                return this.nAO_CASADOField;
            }
            set {
                this.nAO_CASADOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NMR_BENEFICIARIO {
            get {
                return this.nMR_BENEFICIARIOField;
            }
            set {
                this.nMR_BENEFICIARIOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TITU_RENDIMENTO {
            get {
                return this.tITU_RENDIMENTOField;
            }
            set {
                this.tITU_RENDIMENTOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NMR_DEPENDS {
            get {
                return this.nMR_DEPENDSField;
            }
            set {
                this.nMR_DEPENDSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NMR_DEPENDS_DEF {
            get {
                return this.nMR_DEPENDS_DEFField;
            }
            set {
                this.nMR_DEPENDS_DEFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TELEMOVEL {
            get {
                return this.tELEMOVELField;
            }
            set {
                this.tELEMOVELField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TELEFONE {
            get {
                return this.tELEFONEField;
            }
            set {
                this.tELEFONEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E_MAIL_PESSOAL {
            get {
                return this.e_MAIL_PESSOALField;
            }
            set {
                this.e_MAIL_PESSOALField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E_MAIL_INST {
            get {
                return this.e_MAIL_INSTField;
            }
            set {
                this.e_MAIL_INSTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NOME_FORMACAO {
            get {
                return this.nOME_FORMACAOField;
            }
            set {
                this.nOME_FORMACAOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GRAU_FORMACAO {
            get {
                return this.gRAU_FORMACAOField;
            }
            set {
                this.gRAU_FORMACAOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NOME_FICHEIRO {
            get {
                return this.nOME_FICHEIROField;
            }
            set {
                this.nOME_FICHEIROField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] ANEXACAO_DOC {
            get {
                return this.aNEXACAO_DOCField;
            }
            set {
                this.aNEXACAO_DOCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GUID {
            get {
                return this.gUIDField;
            }
            set {
                this.gUIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sap-com:document:sap:rfc:functions")]
    public class ZHR_ST_FORMACAO {
        
        private string nOME_FORMACAOField;
        
        private string gRAU_FORMACAOField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NOME_FORMACAO {
            get {
                return this.nOME_FORMACAOField;
            }
            set {
                this.nOME_FORMACAOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GRAU_FORMACAO {
            get {
                return this.gRAU_FORMACAOField;
            }
            set {
                this.gRAU_FORMACAOField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sap-com:document:sap:rfc:functions")]
    public class ZHR_ST_CONTACTOS {
        
        private string tELEMOVELField;
        
        private string tELEFONEField;
        
        private string e_MAIL_PESSOALField;
        
        private string e_MAIL_INSTField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TELEMOVEL {
            get {
                return this.tELEMOVELField;
            }
            set {
                this.tELEMOVELField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TELEFONE {
            get {
                return this.tELEFONEField;
            }
            set {
                this.tELEFONEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E_MAIL_PESSOAL {
            get {
                return this.e_MAIL_PESSOALField;
            }
            set {
                this.e_MAIL_PESSOALField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E_MAIL_INST {
            get {
                return this.e_MAIL_INSTField;
            }
            set {
                this.e_MAIL_INSTField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sap-com:document:sap:rfc:functions")]
    public class ZHR_ST_FAMILIA {
        
        private string tIPO_PARENTField;
        
        private string nOME_AGREGADOField;
        
        private string dATA_NASCField;
        
        private string mASCULINOField;
        
        private string fEMININOField;
        
        private string nMR_FILHOField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TIPO_PARENT {
            get {
                return this.tIPO_PARENTField;
            }
            set {
                this.tIPO_PARENTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NOME_AGREGADO {
            get {
                return this.nOME_AGREGADOField;
            }
            set {
                this.nOME_AGREGADOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DATA_NASC {
            get {
                return this.dATA_NASCField;
            }
            set {
                this.dATA_NASCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MASCULINO {
            get {
                return this.mASCULINOField;
            }
            set {
                this.mASCULINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FEMININO {
            get {
                return this.fEMININOField;
            }
            set {
                this.fEMININOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NMR_FILHO {
            get {
                return this.nMR_FILHOField;
            }
            set {
                this.nMR_FILHOField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sap-com:document:sap:rfc:functions")]
    public class ZHR_ST_DOC_ID {
        
        private string cOD_DOC_IDField;
        
        private string nMR_IDField;
        
        private string lOC_EMISSAOField;
        
        private string dATA_EMISSAOField;
        
        private string dATA_VALIDADEField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COD_DOC_ID {
            get {
                return this.cOD_DOC_IDField;
            }
            set {
                this.cOD_DOC_IDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NMR_ID {
            get {
                return this.nMR_IDField;
            }
            set {
                this.nMR_IDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LOC_EMISSAO {
            get {
                return this.lOC_EMISSAOField;
            }
            set {
                this.lOC_EMISSAOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DATA_EMISSAO {
            get {
                return this.dATA_EMISSAOField;
            }
            set {
                this.dATA_EMISSAOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DATA_VALIDADE {
            get {
                return this.dATA_VALIDADEField;
            }
            set {
                this.dATA_VALIDADEField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sap-com:document:sap:rfc:functions")]
    public class ZHR_ST_GET_DADOS_PES_OUTPUT {
        
        private string rESIDENCIAField;
        
        private string cODPOSTALField;
        
        private string nACIONALIDADEField;
        
        private string pAISField;
        
        private string fREGUESIAField;
        
        private string cONSELHOField;
        
        private string dISTRITOField;
        
        private string iBANField;
        
        private ZHR_ST_DOC_ID[] dOCUMENTOS_IDField;
        
        private ZHR_ST_FAMILIA[] dADOS_FAMILIAField;
        
        private string cASADOField;
        
        private string nAO_CASADOField;
        
        private string nMR_BENEFICIARIOField;
        
        private string tITU_RENDIMENTOField;
        
        private string nMR_DEPENDSField;
        
        private string nMR_DEPENDS_DEFField;
        
        private ZHR_ST_CONTACTOS[] cONTACTOSField;
        
        private ZHR_ST_FORMACAO[] fORMACOESField;
        
        private string cODERROField;
        
        private string mENSAGEMField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RESIDENCIA {
            get {
                return this.rESIDENCIAField;
            }
            set {
                this.rESIDENCIAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CODPOSTAL {
            get {
                return this.cODPOSTALField;
            }
            set {
                this.cODPOSTALField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NACIONALIDADE {
            get {
                return this.nACIONALIDADEField;
            }
            set {
                this.nACIONALIDADEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PAIS {
            get {
                return this.pAISField;
            }
            set {
                this.pAISField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FREGUESIA {
            get {
                return this.fREGUESIAField;
            }
            set {
                this.fREGUESIAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CONSELHO {
            get {
                return this.cONSELHOField;
            }
            set {
                this.cONSELHOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DISTRITO {
            get {
                return this.dISTRITOField;
            }
            set {
                this.dISTRITOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IBAN {
            get {
                return this.iBANField;
            }
            set {
                this.iBANField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ZHR_ST_DOC_ID[] DOCUMENTOS_ID {
            get {
                return this.dOCUMENTOS_IDField;
            }
            set {
                this.dOCUMENTOS_IDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ZHR_ST_FAMILIA[] DADOS_FAMILIA {
            get {
                return this.dADOS_FAMILIAField;
            }
            set {
                this.dADOS_FAMILIAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CASADO {
            get {
                return this.cASADOField;
            }
            set {
                this.cASADOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NAO_CASADO {
            get {
                return this.nAO_CASADOField;
            }
            set {
                this.nAO_CASADOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NMR_BENEFICIARIO {
            get {
                return this.nMR_BENEFICIARIOField;
            }
            set {
                this.nMR_BENEFICIARIOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TITU_RENDIMENTO {
            get {
                return this.tITU_RENDIMENTOField;
            }
            set {
                this.tITU_RENDIMENTOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NMR_DEPENDS {
            get {
                return this.nMR_DEPENDSField;
            }
            set {
                this.nMR_DEPENDSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NMR_DEPENDS_DEF {
            get {
                return this.nMR_DEPENDS_DEFField;
            }
            set {
                this.nMR_DEPENDS_DEFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ZHR_ST_CONTACTOS[] CONTACTOS {
            get {
                return this.cONTACTOSField;
            }
            set {
                this.cONTACTOSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ZHR_ST_FORMACAO[] FORMACOES {
            get {
                return this.fORMACOESField;
            }
            set {
                this.fORMACOESField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CODERRO {
            get {
                return this.cODERROField;
            }
            set {
                this.cODERROField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MENSAGEM {
            get {
                return this.mENSAGEMField;
            }
            set {
                this.mENSAGEMField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sap-com:document:sap:rfc:functions")]
    public class ZHR_ST_DOCUMENTO_OUTPUT {
        
        private byte[] fICHEIROField;
        
        private string cODERROField;
        
        private string mENSAGEMField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] FICHEIRO {
            get {
                return this.fICHEIROField;
            }
            set {
                this.fICHEIROField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CODERRO {
            get {
                return this.cODERROField;
            }
            set {
                this.cODERROField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MENSAGEM {
            get {
                return this.mENSAGEMField;
            }
            set {
                this.mENSAGEMField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sap-com:document:sap:rfc:functions")]
    public class ZHR_ST_FICH_DISP_OUTPUT {
        
        private string tIPOField;
        
        private string aNOField;
        
        private string mESField;
        
        private string cODERROField;
        
        private string mENSAGEMField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TIPO {
            get {
                return this.tIPOField;
            }
            set {
                this.tIPOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ANO {
            get {
                return this.aNOField;
            }
            set {
                this.aNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MES {
            get {
                return this.mESField;
            }
            set {
                this.mESField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CODERRO {
            get {
                return this.cODERROField;
            }
            set {
                this.cODERROField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MENSAGEM {
            get {
                return this.mENSAGEMField;
            }
            set {
                this.mENSAGEMField = value;
            }
        }
    }
}
