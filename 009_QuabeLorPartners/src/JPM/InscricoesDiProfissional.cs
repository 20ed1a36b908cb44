/*
 * Holds one row of per-subject enrolment data, imported through DataBaseImportClass and exposed
 * through IInscricoesDi. Unlike InscricoesDi23Ciclo, every column here is bound by a fixed Field
 * name, Ano, Turma and N_Processo included. Alongside the Nivel/Obs pairs, the row carries event
 * columns and the paired Exame, Livro and Folha columns. Apart from the int and DateTime ones, all
 * columns are strings declared with width 50.
 */
using System;
using QuabeLor.DTS;
using QuabeLor.Partners.JPM.Inscricoes.Disciplinas;

namespace QuabeLor.Partners.JPM
{
	/// <summary>
	/// Descrição resumida de InscricoesDiProfissional.
	/// </summary>
	[File("Inscrprd")]
  public class InscricoesDiProfissional : DataBaseImportClass, IInscricoesDi
  {
    /// <summary>
    /// Ano and N_Processo are int columns and read 0 until assigned.
    /// </summary>
    private int _Ano;
    [Field("Ano", typeof(int))]
    public int Ano
    {
      get { return this._Ano; }
      set { this._Ano = value; }
    }

    private String _Turma;
    [Field("Turma", 50)]
    public String Turma
    {
      get { return this._Turma; }
      set { this._Turma = value; }
    }

    private int _N_Processo;
    [Field("N_Processo", typeof(int))]
    public int N_Processo
    {
      get { return this._N_Processo; }
      set { this._N_Processo = value; }
    }

    private String _Sigla;
    [Field("Sigla", 50)]
    public String Sigla
    {
      get { return this._Sigla; }
      set { this._Sigla = value; }
    }

    /// <summary>
    /// Codigo sits next to Sigla here, while the 23Ciclo row has Sigla alone.
    /// </summary>
    private String _Codigo;
    [Field("Codigo", 50)]
    public String Codigo
    {
      get { return this._Codigo; }
      set { this._Codigo = value; }
    }

    private String _Nivel_1P;
		[Field("Nivel_1P", 50)]
    public String Nivel_1P
    {
			get { return this._Nivel_1P; }
			set { this._Nivel_1P = value; }
    }

    private String _Obs_1P;
		[Field("Obs_1P", 50)]
    public String Obs_1P
    {
			get { return this._Obs_1P; }
			set { this._Obs_1P = value; }
    }

    private String _Nivel_2P;
		[Field("Nivel_2P", 50)]
    public String Nivel_2P
    {
			get { return this._Nivel_2P; }
			set { this._Nivel_2P = value; }
    }


    private String _Obs_2P;
		[Field("Obs_2P", 50)]
    public String Obs_2P
    {
			get { return this._Obs_2P; }
			set { this._Obs_2P = value; }
    }

    private String _Nivel_3P;
		[Field("Nivel_3P", 50)]
    public String Nivel_3P
    {
			get { return this._Nivel_3P; }
			set { this._Nivel_3P = value; }
    }

    private String _Obs_3P;
		[Field("Obs_3P", 50)]
    public String Obs_3P
    {
			get { return this._Obs_3P; }
			set { this._Obs_3P = value; }
    }

    /// <summary>
    /// The fourth Nivel/Obs pair is PEA, where the 23Ciclo row has PG and a Nivel_Final.
    /// </summary>
    private String _Nivel_PEA;
		[Field("Nivel_PEA", 50)]
    public String Nivel_PEA
    {
			get { return this._Nivel_PEA; }
			set { this._Nivel_PEA = value; }
    }

    private String _Obs_PEA;
		[Field("Obs_PEA", 50)]
    public String Obs_PEA
    {
			get { return this._Obs_PEA; }
			set { this._Obs_PEA = value; }
    }

    private String _CI;
		[Field("CI", 50)]
    public String CI
    {
			get { return this._CI; }
			set { this._CI = value; }
    }

    /// <summary>
    /// Tipo_Evento is kept as free text, and nothing here restricts its values.
    /// </summary>
    private String _Tipo_Evento;
		[Field("Tipo_Evento", 50)]
    public String Tipo_Evento
    {
			get { return this._Tipo_Evento; }
			set { this._Tipo_Evento = value; }
    }

    /// <summary>
    /// Data_Evento is a DateTime value type, so an unassigned row holds DateTime.MinValue, never
    /// null.
    /// </summary>
    private DateTime _Data_Evento;
		[Field("Data_Evento", typeof(DateTime))]
    public DateTime Data_Evento
    {
			get { return this._Data_Evento; }
			set { this._Data_Evento = value; }
    }

    /// <summary>
    /// OBS is a separate column from the Obs_1P, Obs_2P, Obs_3P and Obs_PEA observations.
    /// </summary>
    private String _OBS;
		[Field("OBS", 50)]
    public String OBS
    {
			get { return this._OBS; }
			set { this._OBS = value; }
    }

    /// <summary>
    /// CIF and CFD are independent string columns with the same width as the rest.
    /// </summary>
    private String _CIF;
		[Field("CIF", 50)]
    public String CIF
    {
			get { return this._CIF; }
			set { this._CIF = value; }
    }

    private String _CFD;
		[Field("CFD", 50)]
    public String CFD
    {
			get { return this._CFD; }
			set { this._CFD = value; }
    }

    /// <summary>
    /// Exame, Livro and Folha each come as a numbered pair, 1 and 2, declared identically.
    /// </summary>
    private String _Exame1;
		[Field("Exame1", 50)]
    public String Exame1
    {
			get { return this._Exame1; }
			set { this._Exame1 = value; }
    }

    private String _Exame2;
		[Field("Exame2", 50)]
    public String Exame2
    {
			get { return this._Exame2; }
			set { this._Exame2 = value; }
    }

    private String _Livro1;
		[Field("Livro1", 50)]
    public String Livro1
    {
			get { return this._Livro1; }
			set { this._Livro1 = value; }
    }

    private String _Livro2;
		[Field("Livro2", 50)]
    public String Livro2
    {
			get { return this._Livro2; }
			set { this._Livro2 = value; }
    }

    private String _Folha1;
		[Field("Folha1", 50)]
    public String Folha1
    {
			get { return this._Folha1; }
			set { this._Folha1 = value; }
    }

    private String _Folha2;
		[Field("Folha2", 50)]
    public String Folha2
    {
			get { return this._Folha2; }
			set { this._Folha2 = value; }
    }

	}
}
