/*
 * Holds one row of enrolment data built on InscricoesBase and the IInscricoes contract rather than
 * on DataBaseImportClass. Only Ano and Turma override base members, so code reading through
 * InscricoesBase sees just those two, and the other columns are reachable only on this type. Ano
 * is a string here, unlike the int Ano of the per-subject rows.
 */
using System;
using QuabeLor.DTS;
using QuabeLor.Partners.JPM.Inscricoes;

namespace QuabeLor.Partners.JPM
{
  /// <summary>
  /// Descrição resumida de InscricoesProfissional.
  /// </summary>
  [File("Inscrprp")]
  public class InscricoesProfissional : InscricoesBase, IInscricoes
  {
    #region InscricoesBase override

    private string _Ano;
    /// <summary>
    /// The explicit typeof(String) keeps the Ano column as text, matching the string override.
    /// </summary>
    [Field("Ano", typeof(String))]
    public override string Ano
    {
      get { return this._Ano; }
      set { this._Ano = value; }
    }

    private String _Turma;
    [Field("Turma", 50)]
    public override String Turma
    {
      get { return this._Turma; }
      set { this._Turma = value; }
    }
    #endregion

    private int _N_Processo;
    [Field("N_Processo", typeof(int))]
    public int N_Processo
    {
      get { return this._N_Processo; }
      set { this._N_Processo = value; }
    }

    /// <summary>
    /// N_Turma, Inscricao and Pauta are declared short, with a range of -32768 to 32767.
    /// </summary>
    private short _N_Turma;
    [Field("N_Turma", typeof(short))]
    public short N_Turma
    {
      get { return this._N_Turma; }
      set { this._N_Turma = value; }
    }

    private short _Inscricao;
    [Field("Inscricao", typeof(short))]
    public short Inscricao
    {
      get { return this._Inscricao; }
      set { this._Inscricao = value; }
    }

    /// <summary>
    /// This column and property are spelled Tipo_evento with a lower-case e, unlike Tipo_Evento in
    /// the other enrolment rows, and C# property names are case-sensitive.
    /// </summary>
    private String _Tipo_evento;
		[Field("Tipo_evento", 50)]
    public String Tipo_evento
    {
			get { return this._Tipo_evento; }
			set { this._Tipo_evento = value; }
    }

    private DateTime _Data_Evento;
		[Field("Data_Evento", typeof(DateTime))]
    public DateTime Data_Evento
    {
			get { return this._Data_Evento; }
			set { this._Data_Evento = value; }
    }

    /// <summary>
    /// Nova_Turma is stored alongside Turma, and nothing here copies one into the other.
    /// </summary>
    private String _Nova_Turma;
		[Field("Nova_Turma", 50)]
    public String Nova_Turma
    {
			get { return this._Nova_Turma; }
			set { this._Nova_Turma = value; }
    }

    private String _R_Final;
		[Field("R_Final", 50)]
    public String R_Final
    {
			get { return this._R_Final; }
			set { this._R_Final = value; }
    }

    private String _Obs_Final;
		[Field("Obs_Final", 50)]
    public String Obs_Final
    {
			get { return this._Obs_Final; }
			set { this._Obs_Final = value; }
    }

    private short _Pauta;
		[Field("Pauta", typeof(short))]
    public short Pauta
    {
			get { return this._Pauta; }
			set { this._Pauta = value; }
    }

    private String _Ocorrencias;
		[Field("Ocorrencias", 50)]
    public String Ocorrencias
    {
			get { return this._Ocorrencias; }
			set { this._Ocorrencias = value; }
    }

    private String _Obs;
		[Field("Obs", 50)]
    public String Obs
    {
			get { return this._Obs; }
			set { this._Obs = value; }
    }

    private String _Pat;
		[Field("Pat", 50)]
    public String Pat
    {
			get { return this._Pat; }
			set { this._Pat = value; }
    }

  }
}
