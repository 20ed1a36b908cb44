/*
 * Holds one row of per-subject enrolment data imported through DataBaseImportClass. It does not
 * implement IInscricoesDi, so code working through that interface cannot take it. It carries no
 * Nivel/Obs columns, only the identifying columns, the event data and the Presencial flag.
 */
using System;
using QuabeLor.DTS;

namespace QuabeLor.Partners.JPM
{
	/// <summary>
	/// Descrição resumida de InscricoesDiRecorrente.
	/// </summary>
	[File("Inscrred")]
  public class InscricoesDiRecorrente : DataBaseImportClass
  {
    private String _Turma;
    [Field("Turma", 50)]
    public String Turma
    {
      get { return this._Turma; }
      set { this._Turma = value; }
    }

    /// <summary>
    /// Curso appears here in place of the Ano column that the other enrolment rows carry.
    /// </summary>
    private String _Curso;
    [Field("Curso", 50)]
    public String Curso
    {
      get { return this._Curso; }
      set { this._Curso = value; }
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

    private String _Codigo;
    [Field("Codigo", 50)]
    public String Codigo
    {
      get { return this._Codigo; }
      set { this._Codigo = value; }
    }

    private String _Tipo_Evento;
		[Field("Tipo_Evento", 50)]
    public String Tipo_Evento
    {
			get { return this._Tipo_Evento; }
			set { this._Tipo_Evento = value; }
    }

    private DateTime _Data_Evento;
		[Field("Data_Evento", typeof(DateTime))]
    public DateTime Data_Evento
    {
			get { return this._Data_Evento; }
			set { this._Data_Evento = value; }
    }

    /// <summary>
    /// Presencial is a bool column and stays false until assigned.
    /// </summary>
    private bool _Presencial;
		[Field("Presencial", typeof(bool))]
    public bool Presencial
    {
			get { return this._Presencial; }
			set { this._Presencial = value; }
    }

	}
}
