namespace QuabeLor.Partners.E360ListStudentDetails {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dgeec.min.edu.pt/E360/DetalheDadosAluno")]
    public partial class Funcionario {
        
        private string idFuncionarioField;
        
        private string nomeField;
        
        private FuncionarioTipoFuncionario tipoFuncionarioField;
        
        private bool tipoFuncionarioFieldSpecified;
        
        private string emailField;
        
        private string nIFField;
        
        public string IdFuncionario {
            get {
                return this.idFuncionarioField;
            }
            set {
                this.idFuncionarioField = value;
            }
        }
        
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        public FuncionarioTipoFuncionario TipoFuncionario {
            get {
                return this.tipoFuncionarioField;
            }
            set {
                this.tipoFuncionarioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TipoFuncionarioSpecified {
            get {
                return this.tipoFuncionarioFieldSpecified;
            }
            set {
                this.tipoFuncionarioFieldSpecified = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string NIF {
            get {
                return this.nIFField;
            }
            set {
                this.nIFField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dgeec.min.edu.pt/E360/DetalheDadosAluno")]
    public partial class Turma {
        
        private string idTurmaField;
        
        private string nomeField;
        
        private bool principalField;
        
        private bool principalFieldSpecified;
        
        private Funcionario[] responsaveisTurmaField;
        
        private Disciplina[] disciplinasAlunoField;
        
        private Horario[] horarioAlunoField;
        
        public string IdTurma {
            get {
                return this.idTurmaField;
            }
            set {
                this.idTurmaField = value;
            }
        }
        
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        public bool Principal {
            get {
                return this.principalField;
            }
            set {
                this.principalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrincipalSpecified {
            get {
                return this.principalFieldSpecified;
            }
            set {
                this.principalFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ResponsaveisTurma", IsNullable=true)]
        public Funcionario[] ResponsaveisTurma {
            get {
                return this.responsaveisTurmaField;
            }
            set {
                this.responsaveisTurmaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DisciplinasAluno", IsNullable=true)]
        public Disciplina[] DisciplinasAluno {
            get {
                return this.disciplinasAlunoField;
            }
            set {
                this.disciplinasAlunoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("HorarioAluno", IsNullable=true)]
        public Horario[] HorarioAluno {
            get {
                return this.horarioAlunoField;
            }
            set {
                this.horarioAlunoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dgeec.min.edu.pt/E360/DetalheDadosAluno")]
    public partial class Escola {
        
        private string nomeEscolaField;
        
        private string codigoEscolaField;
        
        private string nomeAgrupamentoField;
        
        private string codigoAgrupamentoField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string NomeEscola {
            get {
                return this.nomeEscolaField;
            }
            set {
                this.nomeEscolaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CodigoEscola {
            get {
                return this.codigoEscolaField;
            }
            set {
                this.codigoEscolaField = value;
            }
        }
        
        public string NomeAgrupamento {
            get {
                return this.nomeAgrupamentoField;
            }
            set {
                this.nomeAgrupamentoField = value;
            }
        }
        
        public string CodigoAgrupamento {
            get {
                return this.codigoAgrupamentoField;
            }
            set {
                this.codigoAgrupamentoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dgeec.min.edu.pt/E360/DetalheDadosAluno")]
    public partial class Percurso {
        
        private Escola escolaField;
        
        private string nivelEnsinoField;
        
        private string modalidadeEnsinoField;
        
        private string cicloTipoCursoField;
        
        private string cursoField;
        
        private string anoTipoGrauField;
        
        private string regimeEnsinoField;
        
        private string regimeFrequenciaField;
        
        private Turma[] turmasField;
        
        public Escola Escola {
            get {
                return this.escolaField;
            }
            set {
                this.escolaField = value;
            }
        }
        
        public string NivelEnsino {
            get {
                return this.nivelEnsinoField;
            }
            set {
                this.nivelEnsinoField = value;
            }
        }
        
        public string ModalidadeEnsino {
            get {
                return this.modalidadeEnsinoField;
            }
            set {
                this.modalidadeEnsinoField = value;
            }
        }
        
        public string CicloTipoCurso {
            get {
                return this.cicloTipoCursoField;
            }
            set {
                this.cicloTipoCursoField = value;
            }
        }
        
        public string Curso {
            get {
                return this.cursoField;
            }
            set {
                this.cursoField = value;
            }
        }
        
        public string AnoTipoGrau {
            get {
                return this.anoTipoGrauField;
            }
            set {
                this.anoTipoGrauField = value;
            }
        }
        
        public string RegimeEnsino {
            get {
                return this.regimeEnsinoField;
            }
            set {
                this.regimeEnsinoField = value;
            }
        }
        
        public string RegimeFrequencia {
            get {
                return this.regimeFrequenciaField;
            }
            set {
                this.regimeFrequenciaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Turmas", IsNullable=true)]
        public Turma[] Turmas {
            get {
                return this.turmasField;
            }
            set {
                this.turmasField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dgeec.min.edu.pt/E360/DetalheDadosAluno")]
    public partial class PessoaAutorizacoes {
        
        private string nomeField;
        
        private Identificacao identificacaoField;
        
        private bool autorizacaoField;
        
        private bool autorizacaoFieldSpecified;
        
        private PessoaAutorizacoesTipoRelacao tipoRelacaoField;
        
        private bool tipoRelacaoFieldSpecified;
        
        private string dataInicioField;
        
        private bool dataInicioFieldSpecified;
        
        private string dataFimField;
        
        private bool dataFimFieldSpecified;
        
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        public Identificacao Identificacao {
            get {
                return this.identificacaoField;
            }
            set {
                this.identificacaoField = value;
            }
        }
        
        public bool Autorizacao {
            get {
                return this.autorizacaoField;
            }
            set {
                this.autorizacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutorizacaoSpecified {
            get {
                return this.autorizacaoFieldSpecified;
            }
            set {
                this.autorizacaoFieldSpecified = value;
            }
        }
        
        public PessoaAutorizacoesTipoRelacao TipoRelacao {
            get {
                return this.tipoRelacaoField;
            }
            set {
                this.tipoRelacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TipoRelacaoSpecified {
            get {
                return this.tipoRelacaoFieldSpecified;
            }
            set {
                this.tipoRelacaoFieldSpecified = value;
            }
        }
        
        public System.Nullable<System.DateTime> DataInicio {
            get {
                System.Nullable<System.DateTime> retorno =  new System.Nullable<System.DateTime>();
                if (!string.IsNullOrEmpty(this.dataInicioField))
                    retorno = System.DateTime.Parse(this.dataInicioField);
                return retorno;
            }
            set {
                this.dataInicioField = value.ToString();
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataInicioSpecified {
            get {
                return this.dataInicioFieldSpecified;
            }
            set {
                this.dataInicioFieldSpecified = value;
            }
        }
        
        public System.Nullable<System.DateTime> DataFim {
            get {
                System.Nullable<System.DateTime> retorno = new System.Nullable<System.DateTime>();
                if (!string.IsNullOrEmpty(this.dataFimField))
                    retorno = System.DateTime.Parse(this.dataFimField);
                return retorno;
            }
            set {
                this.dataFimField = value.ToString();
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataFimSpecified {
            get {
                return this.dataFimFieldSpecified;
            }
            set {
                this.dataFimFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dgeec.min.edu.pt/E360/DetalheDadosAluno")]
    public partial class Identificacao {
        
        private IdentificacaoTipoDocumento tipoDocumentoField;
        
        private bool tipoDocumentoFieldSpecified;
        
        private string numeroDocumentoField;
        
        private string dataValidadeField;
        
        private bool dataValidadeFieldSpecified;
        
        public IdentificacaoTipoDocumento TipoDocumento {
            get {
                return this.tipoDocumentoField;
            }
            set {
                this.tipoDocumentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TipoDocumentoSpecified {
            get {
                return this.tipoDocumentoFieldSpecified;
            }
            set {
                this.tipoDocumentoFieldSpecified = value;
            }
        }
        
        public string NumeroDocumento {
            get {
                return this.numeroDocumentoField;
            }
            set {
                this.numeroDocumentoField = value;
            }
        }
        
        public System.DateTime DataValidade {
            get {
                if (string.IsNullOrEmpty(dataValidadeField)) return new System.DateTime(1800,01,01); else 
                    return System.DateTime.Parse(this.dataValidadeField);
            }
            set {
                this.dataValidadeField = value.ToString();
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataValidadeSpecified {
            get {
                return this.dataValidadeFieldSpecified;
            }
            set {
                this.dataValidadeFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dgeec.min.edu.pt/E360/DetalheDadosAluno")]
    public partial class AutorizacoesSaida {
        
        private string todosTemposLetivosField;
        
        private string horaAlmocoField;
        
        private string aposUltimaAulaDiaField;
        
        private PessoaAutorizacoes[] pessoasAutorizadasOuNaoField;
        
        public string TodosTemposLetivos {
            get {
                return this.todosTemposLetivosField;
            }
            set {
                this.todosTemposLetivosField = value;
            }
        }
        
        public string HoraAlmoco {
            get {
                return this.horaAlmocoField;
            }
            set {
                this.horaAlmocoField = value;
            }
        }
        
        public string AposUltimaAulaDia {
            get {
                return this.aposUltimaAulaDiaField;
            }
            set {
                this.aposUltimaAulaDiaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PessoasAutorizadasOuNao", IsNullable=true)]
        public PessoaAutorizacoes[] PessoasAutorizadasOuNao {
            get {
                return this.pessoasAutorizadasOuNaoField;
            }
            set {
                this.pessoasAutorizadasOuNaoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dgeec.min.edu.pt/E360/DetalheDadosAluno")]
    public partial class Filiacao {
        
        private string nomeField;
        
        private Identificacao identificacaoField;
        
        private Morada moradaField;
        
        private string telefoneField;
        
        private string telemovelField;
        
        private string emailField;
        
        private string nIFField;
        
        private string profissaoField;
        
        private string parentescoField;
        
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        public Identificacao Identificacao {
            get {
                return this.identificacaoField;
            }
            set {
                this.identificacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Morada Morada {
            get {
                return this.moradaField;
            }
            set {
                this.moradaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Telefone {
            get {
                return this.telefoneField;
            }
            set {
                this.telefoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Telemovel {
            get {
                return this.telemovelField;
            }
            set {
                this.telemovelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string NIF {
            get {
                return this.nIFField;
            }
            set {
                this.nIFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Profissao {
            get {
                return this.profissaoField;
            }
            set {
                this.profissaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Parentesco {
            get {
                return this.parentescoField;
            }
            set {
                this.parentescoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dgeec.min.edu.pt/E360/DetalheDadosAluno")]
    public partial class Morada {
        
        private string enderecoField;
        
        private string codigoPostalField;
        
        private string codigoPostalExtField;
        
        private string localidadeField;
        
        private string freguesiaField;
        
        public string Endereco {
            get {
                return this.enderecoField;
            }
            set {
                this.enderecoField = value;
            }
        }
        
        public string CodigoPostal {
            get {
                return this.codigoPostalField;
            }
            set {
                this.codigoPostalField = value;
            }
        }
        
        public string CodigoPostalExt {
            get {
                return this.codigoPostalExtField;
            }
            set {
                this.codigoPostalExtField = value;
            }
        }
        
        public string Localidade {
            get {
                return this.localidadeField;
            }
            set {
                this.localidadeField = value;
            }
        }
        
        public string Freguesia {
            get {
                return this.freguesiaField;
            }
            set {
                this.freguesiaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dgeec.min.edu.pt/E360/DetalheDadosAluno")]
    public partial class EncarregadoEducacao {
        
        private string nomeField;
        
        private string emailField;
        
        private string telefoneResidenciaField;
        
        private string telefoneEmpregoField;
        
        private string telemovelField;
        
        private Morada moradaField;
        
        private string iBANField;
        
        private string tipoRelacaoField;
        
        private bool tipoRelacaoFieldSpecified;
        
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TelefoneResidencia {
            get {
                return this.telefoneResidenciaField;
            }
            set {
                this.telefoneResidenciaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TelefoneEmprego {
            get {
                return this.telefoneEmpregoField;
            }
            set {
                this.telefoneEmpregoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Telemovel {
            get {
                return this.telemovelField;
            }
            set {
                this.telemovelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Morada Morada {
            get {
                return this.moradaField;
            }
            set {
                this.moradaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string IBAN {
            get {
                return this.iBANField;
            }
            set {
                this.iBANField = value;
            }
        }
        
        public string TipoRelacao {
            get {
                return this.tipoRelacaoField;
            }
            set {
                this.tipoRelacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TipoRelacaoSpecified {
            get {
                return this.tipoRelacaoFieldSpecified;
            }
            set {
                this.tipoRelacaoFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dgeec.min.edu.pt/E360/DetalheDadosAluno")]
    public partial class TransporteEscolar {
        
        private string entidadeFinanciadoraField;
        
        private string distanciaField;
        
        private string tipoTransporteField;
        
        private string trajetoField;
        
        private string frequenciaDeslocacaoField;
        
        public string EntidadeFinanciadora {
            get {
                return this.entidadeFinanciadoraField;
            }
            set {
                this.entidadeFinanciadoraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Distancia {
            get {
                return this.distanciaField;
            }
            set {
                this.distanciaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TipoTransporte {
            get {
                return this.tipoTransporteField;
            }
            set {
                this.tipoTransporteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Trajeto {
            get {
                return this.trajetoField;
            }
            set {
                this.trajetoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FrequenciaDeslocacao {
            get {
                return this.frequenciaDeslocacaoField;
            }
            set {
                this.frequenciaDeslocacaoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dgeec.min.edu.pt/E360/DetalheDadosAluno")]
    public partial class ApoioASE {
        
        private string nomeApoioField;
        
        private string valorApoioField;
        
        private TransporteEscolar transporteEscolarField;
        
        private string observacoesField;
        
        public string NomeApoio {
            get {
                return this.nomeApoioField;
            }
            set {
                this.nomeApoioField = value;
            }
        }
        
        public string ValorApoio {
            get {
                return this.valorApoioField;
            }
            set {
                this.valorApoioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TransporteEscolar TransporteEscolar {
            get {
                return this.transporteEscolarField;
            }
            set {
                this.transporteEscolarField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Observacoes {
            get {
                return this.observacoesField;
            }
            set {
                this.observacoesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dgeec.min.edu.pt/E360/DetalheDadosAluno")]
    public partial class DadosASE {
        
        private string escalaoAbonoFamiliaField;
        
        private string dataAtribEscalaoAbonoFamiliaField;
        
        private bool dataAtribEscalaoAbonoFamiliaFieldSpecified;
        
        private string escalaoASEField;
        
        private ApoioASE[] apoiosASEField;
        
        private string reforcoEscalaoField;
        
        private string dataInicioReforcoField;
        
        private bool dataInicioReforcoFieldSpecified;
        
        private string dataFimReforcoField;
        
        private bool dataFimReforcoFieldSpecified;
        
        private ApoioASE[] acoesComplementaresASEField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string EscalaoAbonoFamilia {
            get {
                return this.escalaoAbonoFamiliaField;
            }
            set {
                this.escalaoAbonoFamiliaField = value;
            }
        }
        
        public System.Nullable<System.DateTime> DataAtribEscalaoAbonoFamilia {
            get {
                System.Nullable<System.DateTime> retorno = new System.Nullable<System.DateTime>();
                if (!string.IsNullOrEmpty(this.dataAtribEscalaoAbonoFamiliaField))
                    retorno = System.DateTime.Parse(this.dataAtribEscalaoAbonoFamiliaField);
                return retorno;
            }
            set {
                this.dataAtribEscalaoAbonoFamiliaField = value.ToString();
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataAtribEscalaoAbonoFamiliaSpecified {
            get {
                return this.dataAtribEscalaoAbonoFamiliaFieldSpecified;
            }
            set {
                this.dataAtribEscalaoAbonoFamiliaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string EscalaoASE {
            get {
                return this.escalaoASEField;
            }
            set {
                this.escalaoASEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ApoiosASE", IsNullable=true)]
        public ApoioASE[] ApoiosASE {
            get {
                return this.apoiosASEField;
            }
            set {
                this.apoiosASEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ReforcoEscalao {
            get {
                return this.reforcoEscalaoField;
            }
            set {
                this.reforcoEscalaoField = value;
            }
        }
        
        public System.Nullable<System.DateTime> DataInicioReforco {
            get {
                System.Nullable<System.DateTime> retorno = new System.Nullable<System.DateTime>();
                if (!string.IsNullOrEmpty(this.dataInicioReforcoField))
                    retorno = System.DateTime.Parse(this.dataInicioReforcoField);
                return retorno;
            }
            set {
                this.dataInicioReforcoField = value.ToString();
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataInicioReforcoSpecified {
            get {
                return this.dataInicioReforcoFieldSpecified;
            }
            set {
                this.dataInicioReforcoFieldSpecified = value;
            }
        }
        
        public System.Nullable<System.DateTime> DataFimReforco {
            get {
                System.Nullable<System.DateTime> retorno = new System.Nullable<System.DateTime>();
                if (!string.IsNullOrEmpty(this.dataFimReforcoField))
                    retorno = System.DateTime.Parse(this.dataFimReforcoField);
                return retorno;
            }
            set {
                this.dataFimReforcoField = value.ToString();
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataFimReforcoSpecified {
            get {
                return this.dataFimReforcoFieldSpecified;
            }
            set {
                this.dataFimReforcoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AcoesComplementaresASE", IsNullable=true)]
        public ApoioASE[] AcoesComplementaresASE {
            get {
                return this.acoesComplementaresASEField;
            }
            set {
                this.acoesComplementaresASEField = value;
            }
        }
    }
}
