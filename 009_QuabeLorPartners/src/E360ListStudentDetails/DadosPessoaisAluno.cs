using System;
using System.Xml.Serialization;

namespace QuabeLor.Partners.E360ListStudentDetails
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://dgeec.min.edu.pt/E360/DetalheDadosAluno")]
    public class DadosAluno
    {

        private DadosPessoaisAluno dadosPessoaisField;

        private Percurso[] percursosEscolaresField;

        /// <remarks/>
        public DadosPessoaisAluno DadosPessoais
        {
            get
            {
                return this.dadosPessoaisField;
            }
            set
            {
                this.dadosPessoaisField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PercursosEscolares")]
        public Percurso[] PercursosEscolares
        {
            get
            {
                return this.percursosEscolaresField;
            }
            set
            {
                this.percursosEscolaresField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://dgeec.min.edu.pt/E360/DetalheDadosAluno")]
    public class DadosPessoaisAluno
    {

        private string idAlunoField;

        private Identificacao identificacaoAlunoField;

        private string numeroUnicoAlunoField;

        private string numeroProcessoInternoField;

        private string nomeField;

        private string dataNascimentoField;

        private bool dataNascimentoFieldSpecified;

        private string generoField;

        private Morada moradaField;

        private string emailField;

        private string telefoneField;

        private string telemovelField;

        private string nIFField;

        private string nISSField;

        private string naturalidadeField;

        private string nacionalidadeField;

        private string linguaMaternaField;

        private string numeroSNSField;

        private DadosASE dadosASEField;

        private bool nEEField;

        private bool nEEFieldSpecified;

        private EncarregadoEducacao encarregadoEducacaoField;

        private Filiacao filiacao1Field;

        private Filiacao filiacao2Field;

        private AutorizacoesSaida autorizacoesSaidaField;

        /// <remarks/>
        public string IdAluno
        {
            get
            {
                return this.idAlunoField;
            }
            set
            {
                this.idAlunoField = value;
            }
        }

        /// <remarks/>
        public Identificacao IdentificacaoAluno
        {
            get
            {
                return this.identificacaoAlunoField;
            }
            set
            {
                this.identificacaoAlunoField = value;
            }
        }

        /// <remarks/>
        public string NumeroUnicoAluno
        {
            get
            {
                return this.numeroUnicoAlunoField;
            }
            set
            {
                this.numeroUnicoAlunoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string NumeroProcessoInterno
        {
            get
            {
                return this.numeroProcessoInternoField;
            }
            set
            {
                this.numeroProcessoInternoField = value;
            }
        }

        /// <remarks/>
        public string Nome
        {
            get
            {
                return this.nomeField;
            }
            set
            {
                this.nomeField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DataNascimento
        {
            get
            {
                return System.DateTime.Parse(dataNascimentoField);
            }
            set
            {
                this.dataNascimentoField = value.ToString();
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataNascimentoSpecified
        {
            get
            {
                return this.dataNascimentoFieldSpecified;
            }
            set
            {
                this.dataNascimentoFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string Genero
        {
            get
            {
                return this.generoField;
            }
            set
            {
                this.generoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Morada Morada
        {
            get {
                return this.moradaField;
            }
            set {
                this.moradaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string Email
        {
            get
            {
                return this.emailField;
            }
            set
            {
                this.emailField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string Telefone
        {
            get
            {
                return this.telefoneField;
            }
            set
            {
                this.telefoneField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string Telemovel
        {
            get
            {
                return this.telemovelField;
            }
            set
            {
                this.telemovelField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string NIF
        {
            get
            {
                return this.nIFField;
            }
            set
            {
                this.nIFField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string NISS
        {
            get
            {
                return this.nISSField;
            }
            set
            {
                this.nISSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string Naturalidade
        {
            get
            {
                return this.naturalidadeField;
            }
            set
            {
                this.naturalidadeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string Nacionalidade
        {
            get
            {
                return this.nacionalidadeField;
            }
            set
            {
                this.nacionalidadeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string LinguaMaterna
        {
            get
            {
                return this.linguaMaternaField;
            }
            set
            {
                this.linguaMaternaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string NumeroSNS
        {
            get
            {
                return this.numeroSNSField;
            }
            set
            {
                this.numeroSNSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public DadosASE DadosASE
        {
            get
            {
                return this.dadosASEField;
            }
            set
            {
                this.dadosASEField = value;
            }
        }

        /// <remarks/>
        public bool NEE
        {
            get
            {
                return this.nEEField;
            }
            set
            {
                this.nEEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NEESpecified
        {
            get
            {
                return this.nEEFieldSpecified;
            }
            set
            {
                this.nEEFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public EncarregadoEducacao EncarregadoEducacao
        {
            get
            {
                return this.encarregadoEducacaoField;
            }
            set
            {
                this.encarregadoEducacaoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Filiacao Filiacao1
        {
            get
            {
                return this.filiacao1Field;
            }
            set
            {
                this.filiacao1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Filiacao Filiacao2
        {
            get
            {
                return this.filiacao2Field;
            }
            set
            {
                this.filiacao2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public AutorizacoesSaida AutorizacoesSaida
        {
            get
            {
                return this.autorizacoesSaidaField;
            }
            set
            {
                this.autorizacoesSaidaField = value;
            }
        }

        public override string ToString()
        {
            return "DadosPessoaisAluno > " +
                "IdAluno: " + IdAluno + "; " +
                "NumeroUnicoAluno: " + NumeroUnicoAluno + "; " +
                "NumeroProcessoInterno: " + NumeroProcessoInterno + "; " +
                "Nome: " + Nome + "; " +
                "DataNascimento: " + (dataNascimentoField != null ? DataNascimento.ToString() : "") + "; " +
                "Genero: " + Genero + "; " +
                "Email: " + Email + "; " +
                "Telefone: " + Telefone + "; " +
                "Telemovel: " + Telemovel + "; " +
                "NIF: " + NIF + "; " +
                "NISS: " + NISS + "; " +
                "Naturalidade: " + Naturalidade + "; " +
                "Nacionalidade: " + Nacionalidade + "; " +
                "LinguaMaterna: " + LinguaMaterna + "; " +
                "NumeroSNS: " + NumeroSNS + "; " +
                "IdAluno: " + IdAluno + ";";
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://dgeec.min.edu.pt/E360/DetalheDadosAluno")]
    public class DetalheDadosAluno
    {

        private string anoLetivoField;

        private long codigoAgrupamentoField;

        private string numeroUnicoAlunoField;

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
        public string NumeroUnicoAluno
        {
            get
            {
                return this.numeroUnicoAlunoField;
            }
            set
            {
                this.numeroUnicoAlunoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://dgeec.min.edu.pt/E360/DetalheDadosAluno")]
    public class DetalheDadosAlunoResponse
    {

        private OperationResult resultadoOperacaoField;

        private DadosAluno dadosAlunoField;

        /// <remarks/>
        public OperationResult ResultadoOperacao
        {
            get
            {
                return this.resultadoOperacaoField;
            }
            set
            {
                this.resultadoOperacaoField = value;
            }
        }

        /// <remarks/>
        public DadosAluno DadosAluno
        {
            get
            {
                return this.dadosAlunoField;
            }
            set
            {
                this.dadosAlunoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://dgeec.min.edu.pt/E360/DetalheDadosAluno")]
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
}
