using System;
using System.Xml.Serialization;

namespace QuabeLor.Partners.E360ListStudentCodes
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.novabase.pt/Caravela/Oracle/Header")]
    [System.Xml.Serialization.XmlRootAttribute("InputHeader", Namespace = "http://www.novabase.pt/Caravela/Oracle/Header", IsNullable = false)]
    public class HeaderMessage : System.Web.Services.Protocols.SoapHeader
    {

        private string messageTrackIdField;

        private string sessionTrackIdField;

        private string sourceField;

        private string usernameField;

        private string profileField;

        /// <remarks/>
        public string messageTrackId
        {
            get
            {
                return this.messageTrackIdField;
            }
            set
            {
                this.messageTrackIdField = value;
            }
        }

        /// <remarks/>
        public string sessionTrackId
        {
            get
            {
                return this.sessionTrackIdField;
            }
            set
            {
                this.sessionTrackIdField = value;
            }
        }

        /// <remarks/>
        public string source
        {
            get
            {
                return this.sourceField;
            }
            set
            {
                this.sourceField = value;
            }
        }

        /// <remarks/>
        public string username
        {
            get
            {
                return this.usernameField;
            }
            set
            {
                this.usernameField = value;
            }
        }

        /// <remarks/>
        public string profile
        {
            get
            {
                return this.profileField;
            }
            set
            {
                this.profileField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://dgeec.min.edu.pt/E360/ListarCodigosAlunos")]
    public class OperationResult
    {

        private string estadoOperacaoField;

        private string codigoErroField;

        private string mensagemErroField;

        /// <remarks/>
        public string EstadoOperacao
        {
            get
            {
                return this.estadoOperacaoField;
            }
            set
            {
                this.estadoOperacaoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string CodigoErro
        {
            get
            {
                return this.codigoErroField;
            }
            set
            {
                this.codigoErroField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string MensagemErro
        {
            get
            {
                return this.mensagemErroField;
            }
            set
            {
                this.mensagemErroField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://dgeec.min.edu.pt/E360/ListarCodigosAlunos")]
    public class Identificacao
    {

        private IdentificacaoTipoDocumento tipoDocumentoField;

        private string numeroDocumentoField;

        /// <remarks/>
        public IdentificacaoTipoDocumento TipoDocumento
        {
            get
            {
                return this.tipoDocumentoField;
            }
            set
            {
                this.tipoDocumentoField = value;
            }
        }

        /// <remarks/>
        public string NumeroDocumento
        {
            get
            {
                return this.numeroDocumentoField;
            }
            set
            {
                this.numeroDocumentoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://dgeec.min.edu.pt/E360/ListarCodigosAlunos")]
    public class ListarCodigosAlunos
    {

        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ChaveSeguinte", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("DadosPesquisa", typeof(ListarCodigosAlunosDadosPesquisa))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://dgeec.min.edu.pt/E360/ListarCodigosAlunos")]
    public class ListarCodigosAlunosDadosPesquisa
    {

        private string anoLetivoField;

        private long codigoAgrupamentoField;

        private long codigoEscolaField;

        private bool codigoEscolaFieldSpecified;

        private Identificacao identificaoAlunoField;

        private long? numeroProcessoInternoAlunoField;

        private bool numeroProcessoInternoAlunoFieldSpecified;

        /// <remarks/>
        public string AnoLetivo
        {
            get
            {
                return this.anoLetivoField;
            }
            set
            {
                this.anoLetivoField = value;
            }
        }

        /// <remarks/>
        public long CodigoAgrupamento
        {
            get
            {
                return this.codigoAgrupamentoField;
            }
            set
            {
                this.codigoAgrupamentoField = value;
            }
        }

        /// <remarks/>
        public long CodigoEscola
        {
            get
            {
                return this.codigoEscolaField;
            }
            set
            {
                this.codigoEscolaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodigoEscolaSpecified
        {
            get
            {
                return this.codigoEscolaFieldSpecified;
            }
            set
            {
                this.codigoEscolaFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Identificacao IdentificaoAluno
        {
            get
            {
                return this.identificaoAlunoField;
            }
            set
            {
                this.identificaoAlunoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public long? NumeroProcessoInternoAluno
        {
            get
            {
                return this.numeroProcessoInternoAlunoField;
            }
            set
            {
                this.numeroProcessoInternoAlunoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumeroProcessoInternoAlunoSpecified
        {
            get
            {
                return this.numeroProcessoInternoAlunoFieldSpecified;
            }
            set
            {
                this.numeroProcessoInternoAlunoFieldSpecified = value;
            }
        }
    }
}
