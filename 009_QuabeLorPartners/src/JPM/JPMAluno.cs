/*
 * Holds one row of the "Alunos" table, plus a second class for rows of "Transf23", as plain
 * objects derived from DataBaseImportClass. Each column is a get/set property over a private
 * field, and an attribute on the property carries the column name, so the property name and the
 * column string are separate and either can change alone. The accessors do no checks, trimming or
 * conversion: whatever is assigned is read back unchanged. Any field never assigned keeps its C#
 * default, which is null for strings, zero for numbers, false for flags and DateTime.MinValue for
 * dates. Inscricao is the only property without a column attribute; it links the row to an
 * InscricoesBase object that must be assigned from outside.
 */
using System;
using QuabeLor.DTS;
using QuabeLor.Partners.JPM.Inscricoes;
using QuabeLor;

namespace QuabeLor.Partners.JPM
{
    /// <summary>
    /// The table name "Alunos" appears here and again inside both VariableFieldName attributes
    /// below, so renaming the table means editing all three strings.
    /// </summary>
    [File("Alunos")]
    public class JPMAluno : DataBaseImportClass
    {
        /// <summary>
        /// Backs Nome, whose Field attribute passes 150 as its second argument where the other
        /// string columns of this class pass 50.
        /// </summary>
        private string _Nome;
        /// <summary>
        /// Backs N_Processo, which uses VariableFieldName rather than Field; see the property.
        /// </summary>
        private int _N_Processo;
        private string _Nome_Abreviado;
        private string _Nat_Concelho;
        private string _Nat_Freguesia;
        private string _Codigo_Pais;
        private string _BI_Numero;
        private string _Nacionalidade;
        private string _Sexo;
        /// <summary>
        /// DateTime is a value type, so this field and _Vacina, _BI_Emissao and _BI_Validade can
        /// never be null. An unset date reads DateTime.MinValue, and that value is the only way to
        /// tell it apart from a real date.
        /// </summary>
        private DateTime _Data_Nascimento;
        private string _Lingua_Estrangeira;
        private DateTime _Vacina;
        private string _Morada1;
        private string _Morada2;
        private string _Cp4;
        private string _Cp3;
        private string _CPostal;
        private string _Telefone;
        private string _Email;
        private string _BI_Arquivo;
        private DateTime _BI_Emissao;
        private DateTime _BI_Validade;
        /// <summary>
        /// Flags like this one, _Deficiente and _Deslocado default to false, so an unset flag
        /// cannot be told apart from an explicit false.
        /// </summary>
        private bool _Vive_Pais;
        private string _NEE;
        private string _Subsidiado;
        private int _Ascendencia;
        private bool _Deficiente;
        /// <summary>
        /// _Transporte and _Tempo_Percurso are short, matching the typeof(short) in their Field
        /// attributes. The range is -32768 to 32767, and a caller must narrow a wider int
        /// explicitly before assigning it.
        /// </summary>
        private short _Transporte;
        private short _Tempo_Percurso;
        /// <summary>
        /// A double, so a distance such as 2.5 keeps its fraction. No unit is fixed in this class.
        /// </summary>
        private double _Distancia_CasaEscola;
        private string _Informacoes;
        private string _Anotacoes;
        private string _Nome_Pai;
        private string _Nome_Mae;
        /// <summary>
        /// The Profissao, Socio and Habilita fields for Pai and Mae, and their EE_ counterparts,
        /// are plain ints with no range check. Unset ones read 0.
        /// </summary>
        private int _Profissao_Pai;
        private int _Profissao_Mae;
        private string _Telefone_Casa;
        private string _Telefone_emprego;
        private int _Socio_Pai;
        private int _Socio_Mae;
        private int _Habilita_Pai;
        private int _Habilita_Mae;
        /// <summary>
        /// The EE_ fields repeat the Morada1, Morada2, Cp4, Cp3, CPostal, Telefone and Email
        /// pattern of the student's own fields. Each has its own column, and nothing here copies
        /// values between the two sets.
        /// </summary>
        private string _EE_Nome;
        private string _EE_Morada1;
        private string _EE_Morada2;
        private string _EE_Cp4;
        private string _EE_Cp3;
        private string _EE_CPostal;
        private int _EE_Profissao;
        private string _EE_Telefone;
        private string _EE_EMail;
        private int _EE_Parentesco;
        private string _Cartao;
        private int _Instituicao;
        private bool _Deslocado;
        private int _EE_Habilita;
        private int _EE_Socio;
        private string _Res_Freguesia;
        private string _Passaporte;
        private string _Cedula;
        /// <summary>
        /// An int, while _Nat_Freguesia above is a string. The two are independent columns and are
        /// not kept in step.
        /// </summary>
        private int _Nat_Freguesia_Dap;
        /// <summary>
        /// Stays null until a caller assigns an InscricoesBase. No attribute on its property ties
        /// it to a column.
        /// </summary>
        private InscricoesBase _Inscricao;
        /// <summary>
        /// Sets nothing, so every field starts at its default until properties are assigned.
        /// </summary>
        public JPMAluno()
        {
        }
        /// <summary>
        /// The 150 here is the largest second argument in the class. Every other string column
        /// passes 50, except Res_Freguesia, which passes typeof(string).
        /// </summary>
        [Field("Nome", 150)]
        public string Nome
        {
            get { return _Nome; }
            set { _Nome = value; }
        }
        /// <summary>
        /// N_Processo and BI_Numero are the two properties tagged VariableFieldName instead of
        /// Field. That attribute repeats the table name and gives the type explicitly: int here and
        /// string for BI_Numero.
        /// </summary>
        [VariableFieldName("Alunos", "N_Processo", typeof(int))]
        public int N_Processo
        {
            get { return _N_Processo; }
            set { _N_Processo = value; }
        }
        [Field("Nome_Abreviado", 50)]
        public string Nome_Abreviado
        {
            get { return _Nome_Abreviado; }
            set { _Nome_Abreviado = value; }
        }
        [Field("Nat_Concelho", 50)]
        public string Nat_Concelho
        {
            get { return _Nat_Concelho; }
            set { _Nat_Concelho = value; }
        }
        [Field("Nat_Freguesia", 50)]
        public string Nat_Freguesia
        {
            get { return _Nat_Freguesia; }
            set { _Nat_Freguesia = value; }
        }
        [Field("Codigo_Pais", 50)]
        public string Codigo_Pais
        {
            get { return _Codigo_Pais; }
            set { _Codigo_Pais = value; }
        }
        /// <summary>
        /// Same VariableFieldName form as N_Processo, but with typeof(string), so the value is kept
        /// as text.
        /// </summary>
        [VariableFieldName("Alunos", "BI_Numero", typeof(string))]
        public string BI_Numero
        {
            get { return _BI_Numero; }
            set { _BI_Numero = value; }
        }
        [Field("Nacionalidade", 50)]
        public string Nacionalidade
        {
            get { return _Nacionalidade; }
            set { _Nacionalidade = value; }
        }
        [Field("Sexo", 50)]
        public string Sexo
        {
            get { return _Sexo; }
            set { _Sexo = value; }
        }
        /// <summary>
        /// Field attributes for value-type columns pass typeof(...) instead of a number, as here
        /// with DateTime.
        /// </summary>
        [Field("Data_Nascimento", typeof(DateTime))]
        public DateTime Data_Nascimento
        {
            get { return _Data_Nascimento; }
            set { _Data_Nascimento = value; }
        }
        [Field("Lingua_Estrangeira", 50)]
        public string Lingua_Estrangeira
        {
            get { return _Lingua_Estrangeira; }
            set { _Lingua_Estrangeira = value; }
        }
        [Field("Vacina", typeof(DateTime))]
        public DateTime Vacina
        {
            get { return _Vacina; }
            set { _Vacina = value; }
        }
        [Field("Morada1", 50)]
        public string Morada1
        {
            get { return _Morada1; }
            set { _Morada1 = value; }
        }
        [Field("Morada2", 50)]
        public string Morada2
        {
            get { return _Morada2; }
            set { _Morada2 = value; }
        }
        [Field("Cp4", 50)]
        public string Cp4
        {
            get { return _Cp4; }
            set { _Cp4 = value; }
        }
        [Field("Cp3", 50)]
        public string Cp3
        {
            get { return _Cp3; }
            set { _Cp3 = value; }
        }
        [Field("CPostal", 50)]
        public string CPostal
        {
            get { return _CPostal; }
            set { _CPostal = value; }
        }
        [Field("Telefone", 50)]
        public string Telefone
        {
            get { return _Telefone; }
            set { _Telefone = value; }
        }
        [Field("Email", 50)]
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }
        [Field("BI_Arquivo", 50)]
        public string BI_Arquivo
        {
            get { return _BI_Arquivo; }
            set { _BI_Arquivo = value; }
        }
        [Field("BI_Emissao", typeof(DateTime))]
        public DateTime BI_Emissao
        {
            get { return _BI_Emissao; }
            set { _BI_Emissao = value; }
        }
        [Field("BI_Validade", typeof(DateTime))]
        public DateTime BI_Validade
        {
            get { return _BI_Validade; }
            set { _BI_Validade = value; }
        }
        /// <summary>
        /// Tagged typeof(bool) like Deficiente and Deslocado, and backed by a field that defaults
        /// to false.
        /// </summary>
        [Field("Vive_Pais", typeof(bool))]
        public bool Vive_Pais
        {
            get { return _Vive_Pais; }
            set { _Vive_Pais = value; }
        }
        [Field("NEE", 50)]
        public string NEE
        {
            get { return _NEE; }
            set { _NEE = value; }
        }
        [Field("Subsidiado", 50)]
        public string Subsidiado
        {
            get { return _Subsidiado; }
            set { _Subsidiado = value; }
        }
        [Field("Ascendencia", typeof(int))]
        public int Ascendencia
        {
            get { return _Ascendencia; }
            set { _Ascendencia = value; }
        }
        [Field("Deficiente", typeof(bool))]
        public bool Deficiente
        {
            get { return _Deficiente; }
            set { _Deficiente = value; }
        }
        [Field("Transporte", typeof(short))]
        public short Transporte
        {
            get { return _Transporte; }
            set { _Transporte = value; }
        }
        [Field("Tempo_Percurso", typeof(short))]
        public short Tempo_Percurso
        {
            get { return _Tempo_Percurso; }
            set { _Tempo_Percurso = value; }
        }
        /// <summary>
        /// The attribute type is typeof(double), the same type as the backing field.
        /// </summary>
        [Field("Distancia_CasaEscola", typeof(double))]
        public double Distancia_CasaEscola
        {
            get { return _Distancia_CasaEscola; }
            set { _Distancia_CasaEscola = value; }
        }
        [Field("Informacoes", 50)]
        public string Informacoes
        {
            get { return _Informacoes; }
            set { _Informacoes = value; }
        }
        [Field("Anotacoes", 50)]
        public string Anotacoes
        {
            get { return _Anotacoes; }
            set { _Anotacoes = value; }
        }
        [Field("Nome_Pai", 50)]
        public string Nome_Pai
        {
            get { return _Nome_Pai; }
            set { _Nome_Pai = value; }
        }
        [Field("Nome_Mae", 50)]
        public string Nome_Mae
        {
            get { return _Nome_Mae; }
            set { _Nome_Mae = value; }
        }
        [Field("Profissao_Pai", typeof(int))]
        public int Profissao_Pai
        {
            get { return _Profissao_Pai; }
            set { _Profissao_Pai = value; }
        }
        [Field("Profissao_Mae", typeof(int))]
        public int Profissao_Mae
        {
            get { return _Profissao_Mae; }
            set { _Profissao_Mae = value; }
        }
        [Field("Telefone_Casa", 50)]
        public string Telefone_Casa
        {
            get { return _Telefone_Casa; }
            set { _Telefone_Casa = value; }
        }
        [Field("Telefone_emprego", 50)]
        public string Telefone_emprego
        {
            get { return _Telefone_emprego; }
            set { _Telefone_emprego = value; }
        }
        [Field("Socio_Pai", typeof(int))]
        public int Socio_Pai
        {
            get { return _Socio_Pai; }
            set { _Socio_Pai = value; }
        }
        [Field("Socio_Mae", typeof(int))]
        public int Socio_Mae
        {
            get { return _Socio_Mae; }
            set { _Socio_Mae = value; }
        }
        [Field("Habilita_Pai", typeof(int))]
        public int Habilita_Pai
        {
            get { return _Habilita_Pai; }
            set { _Habilita_Pai = value; }
        }
        [Field("Habilita_Mae", typeof(int))]
        public int Habilita_Mae
        {
            get { return _Habilita_Mae; }
            set { _Habilita_Mae = value; }
        }
        /// <summary>
        /// EE_Nome starts the EE_ group, which mirrors the student's own address and contact
        /// properties under separate column names.
        /// </summary>
        [Field("EE_Nome", 50)]
        public string EE_Nome
        {
            get { return _EE_Nome; }
            set { _EE_Nome = value; }
        }
        [Field("EE_Morada1", 50)]
        public string EE_Morada1
        {
            get { return _EE_Morada1; }
            set { _EE_Morada1 = value; }
        }
        [Field("EE_Morada2", 50)]
        public string EE_Morada2
        {
            get { return _EE_Morada2; }
            set { _EE_Morada2 = value; }
        }
        [Field("EE_Cp4", 50)]
        public string EE_Cp4
        {
            get { return _EE_Cp4; }
            set { _EE_Cp4 = value; }
        }
        [Field("EE_Cp3", 50)]
        public string EE_Cp3
        {
            get { return _EE_Cp3; }
            set { _EE_Cp3 = value; }
        }
        [Field("EE_CPostal", 50)]
        public string EE_CPostal
        {
            get { return _EE_CPostal; }
            set { _EE_CPostal = value; }
        }
        [Field("EE_Profissao", typeof(int))]
        public int EE_Profissao
        {
            get { return _EE_Profissao; }
            set { _EE_Profissao = value; }
        }
        [Field("EE_Telefone", 50)]
        public string EE_Telefone
        {
            get { return _EE_Telefone; }
            set { _EE_Telefone = value; }
        }
        [Field("EE_EMail", 50)]
        public string EE_EMail
        {
            get { return _EE_EMail; }
            set { _EE_EMail = value; }
        }
        /// <summary>
        /// EE_Parentesco is an int like the other coded EE_ columns, so unset reads 0.
        /// </summary>
        [Field("EE_Parentesco", typeof(int))]
        public int EE_Parentesco
        {
            get { return _EE_Parentesco; }
            set { _EE_Parentesco = value; }
        }
        [Field("Cartao", 50)]
        public string Cartao
        {
            get { return _Cartao; }
            set { _Cartao = value; }
        }
        [Field("Instituicao", typeof(int))]
        public int Instituicao
        {
            get { return _Instituicao; }
            set { _Instituicao = value; }
        }
        [Field("Deslocado", typeof(bool))]
        public bool Deslocado
        {
            get { return _Deslocado; }
            set { _Deslocado = value; }
        }
        [Field("EE_Habilita", typeof(int))]
        public int EE_Habilita
        {
            get { return _EE_Habilita; }
            set { _EE_Habilita = value; }
        }
        [Field("EE_Socio", typeof(int))]
        public int EE_Socio
        {
            get { return _EE_Socio; }
            set { _EE_Socio = value; }
        }
        /// <summary>
        /// The only string property here whose Field attribute gives typeof(string) rather than a
        /// numeric second argument.
        /// </summary>
        [Field("Res_Freguesia", typeof(string))]
        public string Res_Freguesia
        {
            get { return _Res_Freguesia; }
            set { _Res_Freguesia = value; }
        }
        [Field("Passaporte", 50)]
        public string Passaporte
        {
            get { return _Passaporte; }
            set { _Passaporte = value; }
        }
        [Field("Cedula", 50)]
        public string Cedula
        {
            get { return _Cedula; }
            set { _Cedula = value; }
        }
        [Field("Nat_Freguesia_Dap", typeof(int))]
        public int Nat_Freguesia_Dap
        {
            get { return _Nat_Freguesia_Dap; }
            set { _Nat_Freguesia_Dap = value; }
        }

        /// <summary>
        /// Carries no attribute, unlike every other property in the class. It is a reference to
        /// another object, not a column value, and stays null until set.
        /// </summary>
        public InscricoesBase Inscricao
        {
            get { return _Inscricao; }
            set { _Inscricao = value; }
        }
    }

    /// <summary>
    /// Maps rows of "Transf23" with three columns. Its N_Processo uses a plain Field attribute with
    /// typeof(int), where JPMAluno tags its N_Processo with VariableFieldName.
    /// </summary>
    [File("Transf23")]
    public class Transferencia : DataBaseImportClass
    {
        private int _N_Processo;
        private int _Ano;
        /// <summary>
        /// Turma is text tagged typeof(string), the same form TurmaNormal uses for Ano.
        /// </summary>
        private string _Turma;
        [Field("N_Processo", typeof(int))]
        public int N_Processo
        {
            get { return _N_Processo; }
            set { _N_Processo = value; }
        }
        [Field("Ano", typeof(int))]
        public int Ano
        {
            get { return _Ano; }
            set { _Ano = value; }
        }
        [Field("Turma", typeof(string))]
        public string Turma
        {
            get { return _Turma; }
            set { _Turma = value; }
        }
    }
}
