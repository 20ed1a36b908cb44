/*
 * Holds one student record for an import and fills it either from a TruncaturaDLL.subclAluno
 * object (the constructors and the two From overloads) or from an XML element (Parse). The XML
 * path reads each child element by a fixed name, turning numeric text into Int32 with
 * ParseIfPossible (0 when it cannot) and dates with ParseDate (DateTime.MinValue when it cannot).
 * Postal-code details are looked up lazily: the first lookup in the process loads a static list
 * shared by every instance, and each instance then caches its own result. The three-argument
 * constructor and From overload replace the regime taken from the source object with one given by
 * the caller.
 */
using QuabeLor.Business.MISIE;
using QuabeLor.Sige3.Business;
using QuabeLor.Partners.Miretec;
using System;
using System.Collections.Generic;
using System.Xml;

namespace QuabeLor.Partners.Truncatura
{
    public class TruncAluno
    {
        /// <summary>
        /// Shared by all instances and filled once, on the first GetCodigoPostal call that needs
        /// it; nothing shown here reloads it, so later changes to the underlying table are not seen
        /// by this process.
        /// </summary>
        private static CodigoPostalList _ListaCodigosPostais;
        private TruncaturaDLL.subclAluno _aluno;
        private string _Ano;
        private string _NomeTurma;
        private long _Numero;
        private long _IDEstablecimento;
        private string _Nome;
        private DateTime _DataNascimento;
        private string _Bi;
        private DateTime _DataBi;
        private string _Arquivo;
        private Int32 _IdNaturalidade;
        private Int32 _IdNacionalidade;
        private Int32 _IdCodigoPostal;
        private string _Residencia;
        private string _Telefone1;
        private string _Telefone2;
        private string _Telefone3;
        private string _Telemovel;
        private Int32 _NBenef;
        private string _Sistema;
        private string _Email;
        private string _Sexo;

        private string _EncarregadoEducacao;
        private string _NomeEncarregadoEducacao;
        private string _Pai;
        private string _Mae;

        private Int32 _CodigoNivelPai;
        private Int32 _CodigoNivelMae;
        private Int32 _CodigoSocioPai;
        private Int32 _CodigoSocioMae;

        private Int32 _IDNaturalidadePais;
        private Int32 _NElementosAgregado;
        private string _NFiscal;
        private string _NFiscalPai;
        private string _NFiscalMae;

        private Int32 _IdFreguesiaResidencia;
        private Int32 _IDSituacaoEmpregoPai;
        private Int32 _IDSituacaoEmpregoMae;
        private Int32 _IDNaturalidadePai;
        private Int32 _IDNaturalidadeMae;
        private Int32 _IdNacionalidadePai;
        private Int32 _IdNacionalidadeMae;

        private Int32 _CodigoNivelEncarregado;
        private Int32 _CodigoSocioEncarregado;
        private Int32 _ID_Nacionalidade_Encarregado;
        private Int32 _ID_SituacaoEmpregoEncarregado;
        private string _ResidenciaEncarregado;
        private Int32 _IDFreguesiaResidenciaEncarregado;
        private Int32 _IDNaturalidadeEncarregado;
        private Int32 _NifEncarregado;

        private string _Regime;
        private Int32 _TemComputador;
        private Int32 _TemInternet;
        private string _IdSituacao;
        private string _EscalaoASE;
        private string _Passaporte;
        private string _Cedula;
        /// <summary>
        /// Per-instance cache of the postal-code lookup; stays null until GetCodigoPostal finds a
        /// match, so a failed lookup is retried on every call.
        /// </summary>
        private CodigoPostal _CodigoPostal;
        private string _Turma;


        public TruncAluno()
        {
        }
        /// <summary>
        /// Copies the fields the source object offers; members it does not set (Arquivo, Cedula,
        /// the parents' and guardian's IDs, freguesia, TemComputador and others) keep their
        /// defaults of null or 0. The parent argument is accepted but not read here.
        /// </summary>
        public TruncAluno(ImportWinga parent, TruncaturaDLL.subclAluno aluno)
        {
            _Ano = aluno.Ano;
            // BI is not a string on the source object, so its text form is stored.
            _Bi = aluno.BI.ToString();
            _DataBi = aluno.Data_BI;
            _DataNascimento = aluno.NASCIMENTO;
            _Email = aluno.EMAIL;
            _EncarregadoEducacao = aluno.EncEdu;
            _IdCodigoPostal = (Int32)aluno.ID_Codigo_Postal;
            _IdNacionalidade = (Int32)aluno.ID_Nacionalidade;
            _IdNaturalidade = (Int32)aluno.ID_Naturalidade;
            _Mae = aluno.MAE;
            _Nome = aluno.NOME;
            _NomeEncarregadoEducacao = aluno.NomeEnc;
            _Numero = aluno.NUMERO;
            _Pai = aluno.PAI;
            // The regime comes from the source object here; the three-argument constructor
            // overwrites it afterwards.
            _Regime = aluno.Regime;
            _Residencia = aluno.Residencia;
            _Sexo = aluno.SEXO;
            _Telefone1 = aluno.TELEFONE1;
            _Telefone2 = aluno.TELEFONE2;
            _Telefone3 = aluno.TELEFONE3;
            _Telemovel = aluno.Telemovel;
            _NomeTurma = aluno.Turma;
            _IDEstablecimento = aluno.ID_Estabelecimento;
            _EscalaoASE = aluno.Escalao_Ase;
            // These three flags are set only on this path; records built by Parse leave them
            // false.
            this.PodeSair = aluno.Id_AusentarLivre;
            this.PodeSairAlmoco = aluno.Id_AusentarAlmoco;
            this.PodeSairUltimoTempo = aluno.Id_AusentarUltimo;
            this.NFiscal = aluno.NFiscal;
        }
        /// <summary>
        /// The chained constructor runs first and sets Regime from aluno, then the given regime
        /// replaces it, so this order is what makes the override stick.
        /// </summary>
        public TruncAluno(ImportWinga parent, TruncaturaDLL.subclAluno aluno, string regime) : this(parent, aluno)
        {
            this.Regime = regime;
        } 

        /// <summary>
        /// Exposed as Int64, but the XML path fills it through ParseIfPossible, which is Int32:
        /// text like "3000000000" fails to parse there and becomes 0.
        /// </summary>
        public Int64 Numero { get { return _Numero; } set { _Numero = value; } }

        public Int64 IDEstablecimento { get { return _IDEstablecimento; } set { _IDEstablecimento = value; } }

        public string Nome { get { return _Nome; } set { _Nome = value; } }

        public DateTime DataNascimento { get { return _DataNascimento; } set { _DataNascimento = value; } }

        public string Ano { get { return _Ano; } set { _Ano = value; } }

        public string NomeTurma { get { return _NomeTurma; } set { _NomeTurma = value; } }
        
        public string Bi { get { return _Bi; } set { _Bi = value; } }

        public DateTime DataBi { get { return _DataBi; } set { _DataBi = value; } }

        public string Arquivo { get { return _Arquivo; } set { _Arquivo = value; } }

        public Int32 IdNaturalidade { get { return _IdNaturalidade; } set { _IdNaturalidade = value; } }

        public Int32 IdNacionalidade { get { return _IdNacionalidade; } set { _IdNacionalidade = value; } }

        public Int32 IdCodigoPostal { get { return _IdCodigoPostal; } set { _IdCodigoPostal = value; } }

        public string Residencia { get { return _Residencia; } set { _Residencia = value; } }

        public string Telefone1 { get { return _Telefone1; } set { _Telefone1 = value; } }

        public string Telefone2 { get { return _Telefone2; } set { _Telefone2 = value; } }

        public string Telefone3 { get { return _Telefone3; } set { _Telefone3 = value; } }

        public string Telemovel { get { return _Telemovel; } set { _Telemovel = value; } }
        
        public Int32 NBenef { get { return _NBenef; } set { _NBenef = value; } }

        public string Sistema { get { return _Sistema; } set { _Sistema = value; } }

        public string Email { get { return _Email; } set { _Email = value; } }

        public string Sexo { get { return _Sexo; } set { _Sexo = value; } }

        public string EncarregadoEducacao { get { return _EncarregadoEducacao; } set { _EncarregadoEducacao = value; } }
        
        public string NomeEncarregadoEducacao { get { return _NomeEncarregadoEducacao;  } set { _NomeEncarregadoEducacao = value; } }

        public Int32 IDNacionalidadeEncarregado { get { return _ID_Nacionalidade_Encarregado; } set { _ID_Nacionalidade_Encarregado = value; } }

        public Int32 IDSituacaoEmpregoEncarregado { get { return _ID_SituacaoEmpregoEncarregado; } set { _ID_SituacaoEmpregoEncarregado = value; } }

        public string ResidenciaEncarregado { get { return _ResidenciaEncarregado; } set { _ResidenciaEncarregado = value; }  }

        public Int32 IDFreguesiaResidenciaEncarregado { get { return _IDFreguesiaResidenciaEncarregado; } set { _IDFreguesiaResidenciaEncarregado = value; } }

        public Int32 IDNaturalidadeEncarregado { get { return _IDNaturalidadeEncarregado; } set { _IDNaturalidadeEncarregado = value; } }

        /// <summary>
        /// Stored as a number, unlike NFiscal, NFiscalPai and NFiscalMae, which stay as text;
        /// leading zeros are therefore lost, e.g. "012345678" becomes 12345678.
        /// </summary>
        public Int32 Nif_Encarregado { get { return _NifEncarregado; } set { _NifEncarregado = value; } }

        public string Pai { get { return _Pai; } set { _Pai = value; } }

        public string Mae { get { return _Mae; } set { _Mae = value; } }

        public string Regime { get { return _Regime; } set { _Regime = value; } }

        public Int32 NElementosAgregado { get { return _NElementosAgregado;  } set { _NElementosAgregado = value;  } }

        public string NFiscal { get { return _NFiscal; } set { _NFiscal = value; } }

        public string NFiscalPai { get { return _NFiscalPai; } set { _NFiscalPai = value; } }

        public string NFiscalMae { get { return _NFiscalMae; } set { _NFiscalMae = value; } }

        public Int32 IdFreguesiaResidencia { get { return _IdFreguesiaResidencia; } set { _IdFreguesiaResidencia = value; } }

        public Int32 IdNacionalidadePai { get { return _IdNacionalidadePai; } set { _IdNacionalidadePai = value; } }

        public Int32 IdNacionalidadeMae { get { return _IdNacionalidadeMae; } set { _IdNacionalidadeMae = value; } }

        public Int32 IDSituacaoEmpregoPai { get { return _IDSituacaoEmpregoPai;  } set { _IDSituacaoEmpregoPai = value; } }

        public Int32 IDSituacaoEmpregoMae { get { return _IDSituacaoEmpregoMae; } set { _IDSituacaoEmpregoMae = value;  } }

        public Int32 IDNaturalidadePai { get { return _IDNaturalidadePai; } set { _IDNaturalidadePai = value; } }

        public Int32 IDNaturalidadeMae { get { return _IDNaturalidadeMae; } set { _IDNaturalidadeMae = value; } }

        public Int32 TemComputador { get { return _TemComputador; } set { _TemComputador = value; } }

        public Int32 TemInternet { get { return _TemInternet; } set { _TemInternet = value; } }

        public string IdSituacao { get { return _IdSituacao; } set { _IdSituacao = value; } }

        public string EscalaoASE { get { return _EscalaoASE; } set { _EscalaoASE = value; } }

        public string Passaporte { get { return _Passaporte; } set { _Passaporte = value; } }

        /// <summary>
        /// Auto-properties with no backing field; only the subclAluno constructor assigns them.
        /// </summary>
        public bool PodeSair { get; set; }

        public bool PodeSairAlmoco { get; set; }

        public bool PodeSairUltimoTempo { get; set; }

        public string Cedula { get { return _Cedula; } set { _Cedula = value; } }
        /// <summary>
        /// Joins year and class name with " - ", e.g. Ano "7" and NomeTurma "B" give "7 - B"; a
        /// null part concatenates as empty, so a missing year gives " - B".
        /// </summary>
        public string AnoTurma { get { return _Ano + " - " + _NomeTurma; } }
        /// <summary>
        /// Element names read by ParseAluno. SelectSingleNode matches names case-sensitively, so
        /// "sexo" and "regime" must appear in lower case in the XML exactly as written.
        /// </summary>
        const string XAno = "Ano";
        const string XTurma = "Turma";
        const string XNumero = "Numero";
        const string XNome = "Nome";
        const string XNascimento = "Nascimento";
        const string XBI = "BI";
        const string XDATA_BI = "DATA_BI";
        const string XArquivo = "Arquivo";
        const string XID_Naturalidade = "ID_Naturalidade";
        const string XID_Nacionalidade = "ID_Nacionalidade";
        const string XID_Codigo_Postal = "ID_Codigo_Postal";
        const string XResidencia = "Residencia";
        const string XTelefone1 = "Telefone1";
        const string XTelefone2 = "Telefone2";
        const string XTelefone3 = "Telefone3";
        const string XTelemovel = "Telemovel";
        const string XN_BENEF = "N_BENEF";
        const string XSISTEMA = "SISTEMA";
        const string XEMAIL = "EMAIL";
        const string Xsexo = "sexo";

        const string XEncEdu = "EncEdu";
        const string XNomeEnc = "NomeEnc";

        const string XPAI = "PAI";
        const string XMAE = "MAE";
        const string XCodigo_Nivel_Pai = "Codigo_Nivel_Pai";
        const string XCodigo_Nivel_Mae = "Codigo_Nivel_Mae";
        const string XCodigo_Socio_Pai = "Codigo_Socio_Pai";
        const string XCodigo_Socio_Mae = "Codigo_Socio_Mae";
        const string XID_NaturalidadePais = "ID_NaturalidadePais";
        const string XNElementosAgregado = "NElementosAgregado";
        const string XNFiscal = "NFiscal";
        const string XNFiscalPAI = "NFiscalPAI";
        const string XNFiscalMAE = "NFiscalMAE";
        const string XID_Nacionalidade_Pai = "ID_Nacionalidade_Pai";
        const string XID_Nacionalidade_Mae = "ID_Nacionalidade_Mae";
        const string XID_Freguesia_Residencia = "ID_Freguesia_Residencia";
        const string XID_SituacaoEmp_Pai = "ID_SituacaoEmp_Pai";
        const string XID_SituacaoEmp_Mae = "ID_SituacaoEmp_Mae";
        const string XID_Naturalidade_Pai = "ID_Naturalidade_Pai";
        const string XID_Naturalidade_Mae = "ID_Naturalidade_Mae";

        const string XCodigo_Nivel_EE = "Codigo_Nivel_EE";
        const string XCodigo_Socio_EE = "Codigo_Socio_EE";
        const string XID_Nacionalidade_EE = "ID_Nacionalidade_EE";
        const string XID_SituacaoEmp_EE = "ID_SituacaoEmp_EE";
        const string XResidenciaEnc = "ResidenciaEnc";
        const string XID_Freguesia_Residencia_EE = "ID_Freguesia_Residencia_EE";
        const string XID_Naturalidade_EE = "ID_Naturalidade_EE";
        
        const string XTemComputador = "TemComputador";
        const string XTemInternet = "TemInternet";
        const string XNIF_EE = "NIF_EE";
        const string XID_Situacao = "ID_Situacao";
        const string XEscalao_ASE = "Escalao_ASE";
        const string XPassaporte = "Passaporte";
        const string XCedula = "Cedula";


        const string XRegime = "regime";
        /// <summary>
        /// Not filled by any constructor or parser here; it stays null until a caller assigns it.
        /// </summary>
        private List<AlunoNotaFalta> _AlunoNotaFaltaList;

        /// <summary>
        /// Builds with the parameterless constructor and then fills from XML, so values only the
        /// subclAluno constructor supplies (IDEstablecimento, the PodeSair flags) keep their
        /// defaults.
        /// </summary>
        public static TruncAluno Parse(XmlNode XmlAluno)
        {
            TruncAluno truncAluno = new TruncAluno();
            ParseAluno(XmlAluno, truncAluno);
            return truncAluno;
        }
        /// <summary>
        /// Each name is looked up as a direct child of XmlAluno and its InnerText read straight
        /// away, so every element listed here is expected to be present. Text fields are stored
        /// as-is, including empty strings.
        /// </summary>
        private static void ParseAluno(XmlNode XmlAluno, TruncAluno ta)
        {
            ta.Ano = XmlAluno.SelectSingleNode(XAno).InnerText;            
            ta.Arquivo = XmlAluno.SelectSingleNode(XArquivo).InnerText;
            ta.Bi = XmlAluno.SelectSingleNode(XBI).InnerText;
            ta.Cedula = XmlAluno.SelectSingleNode(XCedula).InnerText;
            // A missing or unreadable date becomes an empty date (DateTime.MinValue).
            ta.DataBi = ParseDate(XmlAluno.SelectSingleNode(XDATA_BI).InnerText);
            ta.DataNascimento = ParseDate(XmlAluno.SelectSingleNode(XNascimento).InnerText);
            ta.Email = XmlAluno.SelectSingleNode(XEMAIL).InnerText;            
            ta.EncarregadoEducacao = XmlAluno.SelectSingleNode(XEncEdu).InnerText;
            ta.EscalaoASE= XmlAluno.SelectSingleNode(XEscalao_ASE).InnerText;
            // An empty or non-numeric value such as "" or "12a" stores 0 here, the same as a
            // literal "0", so callers cannot tell an absent ID from ID zero.
            ta.IdCodigoPostal = ParseIfPossible(XmlAluno.SelectSingleNode(XID_Codigo_Postal).InnerText);
            ta.IdFreguesiaResidencia = ParseIfPossible(XmlAluno.SelectSingleNode(XID_Freguesia_Residencia).InnerText);
            ta.IDFreguesiaResidenciaEncarregado = ParseIfPossible(XmlAluno.SelectSingleNode(XID_Freguesia_Residencia_EE).InnerText);
            ta.IdNacionalidade = ParseIfPossible(XmlAluno.SelectSingleNode( XID_Nacionalidade).InnerText);
            ta.IDNacionalidadeEncarregado = ParseIfPossible(XmlAluno.SelectSingleNode(XID_Nacionalidade_EE).InnerText);
            ta.IdNacionalidadeMae = ParseIfPossible(XmlAluno.SelectSingleNode(XID_Nacionalidade_Mae).InnerText);
            ta.IdNacionalidadePai = ParseIfPossible(XmlAluno.SelectSingleNode(XID_Nacionalidade_Pai).InnerText);
            ta.IdNaturalidade = ParseIfPossible(XmlAluno.SelectSingleNode(XID_Naturalidade).InnerText);
            ta.IDNaturalidadeEncarregado = ParseIfPossible(XmlAluno.SelectSingleNode(XID_Naturalidade_EE).InnerText);
            ta.IDNaturalidadeMae = ParseIfPossible(XmlAluno.SelectSingleNode(XID_Naturalidade_Mae).InnerText);
            ta.IDNaturalidadePai = ParseIfPossible(XmlAluno.SelectSingleNode(XID_Naturalidade_Pai).InnerText);
            // Kept as text, unlike the other ID_ elements, so no numeric conversion or defaulting
            // to 0 happens for it.
            ta.IdSituacao = XmlAluno.SelectSingleNode(XID_Situacao).InnerText;
            ta.IDSituacaoEmpregoEncarregado = ParseIfPossible(XmlAluno.SelectSingleNode(XID_SituacaoEmp_EE).InnerText);
            ta.IDSituacaoEmpregoMae = ParseIfPossible(XmlAluno.SelectSingleNode(XID_SituacaoEmp_Mae).InnerText);
            ta.IDSituacaoEmpregoPai = ParseIfPossible(XmlAluno.SelectSingleNode(XID_SituacaoEmp_Pai).InnerText);
            ta.Mae = XmlAluno.SelectSingleNode(XMAE).InnerText;
            ta.NBenef = ParseIfPossible(XmlAluno.SelectSingleNode(XN_BENEF).InnerText);
            ta.NElementosAgregado = ParseIfPossible(XmlAluno.SelectSingleNode(XNElementosAgregado).InnerText);
            ta.NFiscal = XmlAluno.SelectSingleNode(XNFiscal).InnerText;
            ta.NFiscalMae = XmlAluno.SelectSingleNode(XNFiscalMAE).InnerText;
            ta.NFiscalPai = XmlAluno.SelectSingleNode(XNFiscalPAI).InnerText;
            ta.Nif_Encarregado = ParseIfPossible(XmlAluno.SelectSingleNode(XNIF_EE).InnerText);
            ta.Nome = XmlAluno.SelectSingleNode( XNome).InnerText;
            ta.NomeEncarregadoEducacao = XmlAluno.SelectSingleNode(XNomeEnc).InnerText;
            ta.NomeTurma = XmlAluno.SelectSingleNode( XTurma).InnerText;
            // Int32 result widened to the Int64 property; see the note on Numero for the range
            // this allows.
            ta.Numero = ParseIfPossible(XmlAluno.SelectSingleNode(XNumero).InnerText);
            ta.Pai = XmlAluno.SelectSingleNode(XPAI).InnerText;
            ta.Passaporte = XmlAluno.SelectSingleNode(XPassaporte).InnerText;
            // Overwrites nothing else; unlike the subclAluno path, the regime here comes only from
            // the XML.
            ta.Regime = XmlAluno.SelectSingleNode(XRegime).InnerText;
            ta.Residencia= XmlAluno.SelectSingleNode(XResidencia).InnerText;
            ta.ResidenciaEncarregado= XmlAluno.SelectSingleNode(XResidenciaEnc).InnerText;
            ta.Sexo= XmlAluno.SelectSingleNode(Xsexo).InnerText;
            ta.Sistema= XmlAluno.SelectSingleNode(XSISTEMA).InnerText;
            ta.Telefone1= XmlAluno.SelectSingleNode(XTelefone1).InnerText;
            ta.Telefone2= XmlAluno.SelectSingleNode(XTelefone2).InnerText;
            ta.Telefone3= XmlAluno.SelectSingleNode(XTelefone3).InnerText;
            ta.Telemovel= XmlAluno.SelectSingleNode(XTelemovel).InnerText;
            ta.TemComputador = ParseIfPossible(XmlAluno.SelectSingleNode(XTemComputador).InnerText);
            ta.TemInternet = ParseIfPossible(XmlAluno.SelectSingleNode(XTemInternet).InnerText);
        }
        /// <summary>
        /// Int32.TryParse sets result to 0 whenever it fails, so null, empty, non-numeric or
        /// out-of-range text all yield 0. It accepts surrounding whitespace and a sign, so " 42 "
        /// gives 42 and "-5" gives -5.
        /// </summary>
        private static Int32 ParseIfPossible(string Number)
        {
            Int32 result;
            Int32.TryParse(Number, out result);
            return result;
        }
        /// <summary>
        /// Parses with the current culture's date rules. The same text can read differently, or
        /// fail and become DateTime.MinValue, on machines with other regional settings.
        /// </summary>
        private static DateTime ParseDate(string Number)
        {
            DateTime result;
            if (DateTime.TryParse(Number, out result))
                return result;
            else
                return DateTime.MinValue;
        }
        /// <summary>
        /// Returns the student name alone, which may be null for an instance built with the
        /// parameterless constructor.
        /// </summary>
        public override string ToString()
        {
            return _Nome ;
        }
        /// <summary>
        /// These three properties call GetCodigoPostal up to twice each; after a successful lookup
        /// the second call returns the cached object. When no postal code matches, each returns ""
        /// rather than null.
        /// </summary>
        public string CodigoPostal { get { if (GetCodigoPostal() == null) return ""; else return GetCodigoPostal().Codigo; } }
        public string CodigoPostalExtensao { get { if (GetCodigoPostal() == null) return ""; else return GetCodigoPostal().cp3; } }
        public string CodigoPostalDesignacao { get { if (GetCodigoPostal() == null) return ""; else return GetCodigoPostal().Localidade; } }
        /// <summary>
        /// Returns the cached match if one exists. Otherwise, on the first use in the process, it
        /// builds the static list from Sige3AppBase.Database and loads every row with SelectAll,
        /// then searches it by _IdCodigoPostal. Changing IdCodigoPostal after a successful lookup
        /// does not clear the cache, so the old postal code is still returned.
        /// </summary>
        public CodigoPostal GetCodigoPostal()
        {
            if (_CodigoPostal != null) return _CodigoPostal;
            if (_ListaCodigosPostais == null)
            {
                _ListaCodigosPostais = new CodigoPostalList(Sige3AppBase.Database);
                _ListaCodigosPostais.SelectAll();
            }
            // Only a non-null result stays cached, because the next call tests _CodigoPostal for
            // null before searching again.
            _CodigoPostal = _ListaCodigosPostais.GetByID(_IdCodigoPostal);
            return _CodigoPostal;
        }

        public List<AlunoNotaFalta> AlunoNotaFaltaList { get { return _AlunoNotaFaltaList; } set { _AlunoNotaFaltaList = value; } }



     
        /// <summary>
        /// ConvertAll keeps the order of ListaAlunos and makes one TruncAluno per entry; each keeps
        /// the regime of its own source object.
        /// </summary>
        public static List<TruncAluno> From(TruncaturaDLL.clAlunos alunos, ImportWinga parent)
        {
            return alunos.ListaAlunos.ConvertAll<TruncAluno>(
                delegate (TruncaturaDLL.subclAluno aluno)
                {
                    return new TruncAluno(parent, aluno);
                }
            );
        }
        /// <summary>
        /// Same conversion, but every student in the batch gets the same regime, replacing the one
        /// each source object carries.
        /// </summary>
        public static List<TruncAluno> From(TruncaturaDLL.clAlunos alunos, ImportWinga parent,string regime)
        {
            return alunos.ListaAlunos.ConvertAll<TruncAluno>(
                delegate (TruncaturaDLL.subclAluno aluno)
                {
                    return new TruncAluno(parent, aluno,regime);
                }
            );
        }
    }
}
