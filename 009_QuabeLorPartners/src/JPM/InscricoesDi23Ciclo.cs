/*
 * Holds one row of per-subject enrolment data, imported through DataBaseImportClass and exposed
 * through IInscricoesDi. Every property is a plain backing field, and the link to source columns
 * lives only in the attributes, so changing a column string here changes what is read. Levels and
 * observations come in pairs for 1P, 2P, 3P and PG, plus Nivel_Final.
 */
using System;
using QuabeLor.DTS;
using QuabeLor.Partners.JPM.Inscricoes.Disciplinas;

namespace QuabeLor.Partners.JPM
{
	/// <summary>
	/// Descrição resumida de InscricoesDi23Ciclo.
	/// </summary>
	[File("Inscr23d")]
  public class InscricoesDi23Ciclo : DataBaseImportClass, IInscricoesDi
  {
    private String _Sigla;
    [Field("Sigla", 50)]
    public String Sigla
    {
      get { return this._Sigla; }
      set { this._Sigla = value; }
    }


		private String _Turma;
    /// <summary>
    /// Turma, Ano and N_Processo are declared with VariableFieldName under the same "Inscr23d" key
    /// as the File attribute, unlike the fixed Field columns around them.
    /// </summary>
    [VariableFieldName("Inscr23d", "Turma", 50)]
    public String Turma
    {
			get { return this._Turma; }
			set { this._Turma = value; }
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

    /// <summary>
    /// Ano and N_Processo are declared as int columns, so an unassigned value reads as 0 rather
    /// than null.
    /// </summary>
    private int _Ano;
    [VariableFieldName("Inscr23d", "Ano", typeof(int))]
    public int Ano
    {
      get { return this._Ano; }
      set { this._Ano = value; }
    }

    private int _N_Processo;
    [VariableFieldName("Inscr23d", "N_Processo", typeof(int))]
    public int N_Processo
    {
      get { return this._N_Processo; }
      set { this._N_Processo = value; }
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

    private String _Nivel_PG;
		[Field("Nivel_PG", 50)]
    public String Nivel_PG
    {
			get { return this._Nivel_PG; }
			set { this._Nivel_PG = value; }
    }

    private String _Obs_PG;
		[Field("Obs_PG", 50)]
    public String Obs_PG
    {
			get { return this._Obs_PG; }
			set { this._Obs_PG = value; }
    }

    /// <summary>
    /// Nivel_Final has no matching observation column.
    /// </summary>
    private String _Nivel_Final;
		[Field("Nivel_Final", 50)]
    public String Nivel_Final
    {
			get { return this._Nivel_Final; }
			set { this._Nivel_Final = value; }
    }



	}
}
