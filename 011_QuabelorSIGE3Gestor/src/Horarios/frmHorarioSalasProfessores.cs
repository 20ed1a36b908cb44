/*
 * Shows a modal dialog for choosing which teachers (users of type Professor) are assigned to one
 * room link (HorarioSala) of a schedule slot (Horario), then rewrites those assignments. Run and
 * ShowReadOnly set the header labels from the slot times and the room name.
 * HorarioSalasProfessoresLoad then fills the chooser with the teachers currently linked as chosen
 * and all teachers as available. Only Run, on OK, passes the chooser's Result to
 * UpdateHorarioSalasProfessores. That method replaces the whole assignment list instead of
 * applying only the differences, as the rooms dialog does.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Horarios;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Types;
using QuabeLor.Types.Enums;
using M = QuabeLor.Business.Utilizadores.Horarios.Horario;
using R = QuabeLor.Strings.MioResources;

namespace QuabeLor.SIGE3.Gestor.Horarios
{
  public partial class frmHorarioSalasProfessores : QuabeLor.Forms.FormBase
  {
    private Horario _horario;
    /// <summary>
    /// Room link whose teachers are edited; its Professores list is read on load and rewritten on
    /// OK.
    /// </summary>
    private HorarioSala _horarioSala;
    #region Form Standart implementation---------------------------------------
    public frmHorarioSalasProfessores()
    {
      this.InitializeComponent();
      this.Text = R.Horario + " - " + R.ProfessoresEmSala;

      this.mioGroupBox1.Text = R.Horario;
      this.botCancel.Text = R.Cancel;
      this.botOk.Text = R.Ok;
    }
    #endregion-----------------------------------------------------------------

    #region Propriedades-------------------------------------------------------
    public Horario Horario
    {
      get { return this._horario; }
      set { this._horario = value; }
    }
    public HorarioSala HorarioSala
    {
      get { return this._horarioSala; }
      set { this._horarioSala = value; }
    }
    #endregion-----------------------------------------------------------------

    #region Métodos que podem ser invocados por outras classes-----------------
    /// <summary>
    /// Returns without showing anything in designer mode or when either argument is null. The
    /// dialog result is ignored, so nothing is saved.
    /// </summary>
    public static void ShowReadOnly(Horario horario, HorarioSala horarioSala)
    {
      if (MioEnv.InDesignMode) return;
      if (horario == null || horarioSala==null) return;
      
      frmHorarioSalasProfessores frm = new frmHorarioSalasProfessores();

      frm.Horario = horario;
      frm.HorarioSala = horarioSala;

      frm.lHorario.Text = R.Inicio + ": " + MioConv.TimeToStr(horario.Inicio) + "   " +
                          R.Fim + ": " + MioConv.TimeToStr(horario.Fim);

      frm.lSala.Text = R.Sala + ": " + horarioSala.SalaNome;

      frm.HorarioSalasProfessoresLoad(horario, horarioSala);

      frm.ReadOnly = true;
      frm.ShowDialog();
    }

    /// <summary>
    /// Has no null checks, so horario and horarioSala must be non-null, because their members are
    /// read straight away.
    /// </summary>
    public static void Run(Horario horario, HorarioSala horarioSala)
    {
      frmHorarioSalasProfessores frm = new frmHorarioSalasProfessores();

      frm.Horario = horario;
      frm.HorarioSala = horarioSala;

      frm.lHorario.Text = R.Inicio + ": " + MioConv.TimeToStr(horario.Inicio) + "   " +
                          R.Fim + ": " + MioConv.TimeToStr(horario.Fim);

      frm.lSala.Text = R.Sala + ": " + horarioSala.SalaNome;

      frm.HorarioSalasProfessoresLoad(horario, horarioSala);

      if (frm.ShowDialog() == DialogResult.OK)
      {
        frm.UpdateHorarioSalasProfessores(horario, horarioSala, frm.lb.Result);
      }
    }
    #endregion-----------------------------------------------------------------

    /// <summary>
    /// Replaces every teacher assignment of horarioSala with the users in lista, which are
    /// Utilizador items from the chooser.
    /// </summary>
    private void UpdateHorarioSalasProfessores(Horario horario, HorarioSala horarioSala, List<object> lista)
    {
      HorarioSalaProfessorList professores = horarioSala.Professores;
      HorarioSalaProfessor horarioProfessor = null; 

      // Deletes and removes assignments from the front until the list is empty. Teachers who stay
      // chosen are therefore also deleted and then inserted again below.
      while(professores.Count>0)
      {
        professores[0].Delete();
        professores.RemoveAt(0);
      }

      // Inserts one new HorarioSalaProfessor per chosen user, linked by UtilizadorID and
      // HorarioSalaID, and adds the object returned by Clone whatever Insert returns. Example:
      // with A and B stored and A and C chosen, A and B are deleted, then A and C are inserted.
      for (int i = 0; i < lista.Count; i++)
      {
        horarioProfessor = new HorarioSalaProfessor(horario.Database);
        horarioProfessor.refProfessor = (lista[i] as Utilizador).UtilizadorID;
        horarioProfessor.refHorarioSala = horarioSala.HorarioSalaID;
        horarioProfessor.Insert();

        professores.Add(horarioProfessor.Clone());
      }
    }

    /// <summary>
    /// Fills the chooser with the teachers already assigned, taken from each HorarioSalaProfessor's
    /// Professor, as the chosen list. Every user selected by type Professor forms the full list.
    /// Both are keyed by UtilizadorID, which UpdateHorarioSalasProfessores reads back.
    /// </summary>
    private void HorarioSalasProfessoresLoad(Horario horario, HorarioSala horarioSala)
    {
      UtilizadorList professores =
        new UtilizadorList(horario.Database);

      for (int i = 0; i < horarioSala.Professores.Count; i++)
        professores.Add(horarioSala.Professores[i].Professor);

      UtilizadorList professoresAll =
        new UtilizadorList(horario.Database);

      professoresAll.SelectByTipo(UtilizadorTipos.Professor);

      lb.InitLists(professores.AsGeneric, professoresAll.AsGeneric, "Nome", "UtilizadorID");
    }
  }
}
