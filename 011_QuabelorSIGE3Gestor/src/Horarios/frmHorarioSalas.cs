/*
 * Shows a modal dialog for choosing which rooms (Sala) are linked to a schedule slot (Horario),
 * then writes the changes to the database. Run and ShowReadOnly both build the form, set the
 * header label from the slot's start and end times, and fill the chooser through HorarioSalasLoad.
 * The slot's current rooms go in as chosen and every room goes in as available. Only Run, when the
 * dialog closes with OK, passes the chooser's Result to UpdateHorarioSalas. That method deletes
 * links no longer chosen and inserts newly chosen ones, and changes horario.Salas only for
 * database calls that succeed.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Business.Salas;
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
  public partial class frmHorarioSalas : QuabeLor.Forms.FormBase
  {
    private Horario _horario;
    #region Form Standart implementation---------------------------------------
    public frmHorarioSalas()
    {
      this.InitializeComponent();
      // Replaces the designer's fixed captions with localized resource strings.
      this.Text = R.Horario + " - " + R.Salas;
      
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
    #endregion-----------------------------------------------------------------

    #region Métodos que podem ser invocados por outras classes-----------------
    private static bool CheckSecurity(Horario horario)
    {
      return true;
    }

    /// <summary>
    /// Returns without showing anything in designer mode or when horario is null. The dialog result
    /// is ignored, so nothing is written back.
    /// </summary>
    public static void ShowReadOnly(Horario horario)
    {
      if (MioEnv.InDesignMode) return;
      if (horario == null) return;
      
      frmHorarioSalas frm = new frmHorarioSalas();
      
      frm.Horario = horario;
      frm.ReadOnly = true;
      frm.lHorario.Text = R.Inicio + ": " + MioConv.TimeToStr(horario.Inicio) + "   " +
                          R.Fim + ": " + MioConv.TimeToStr(horario.Fim);
      frm.HorarioSalasLoad(horario);
      frm.ShowDialog();
    }
    
    /// <summary>
    /// Changes are saved only on OK; Cancel or closing the dialog leaves horario and the database
    /// untouched.
    /// </summary>
    public static void Run(Horario horario)
    {
      if (!CheckSecurity(horario)) return;
      
      frmHorarioSalas frm = new frmHorarioSalas();

      frm.Horario = horario;

      frm.lHorario.Text = R.Inicio + ": " + MioConv.TimeToStr(horario.Inicio) + "   " +
                          R.Fim + ": " + MioConv.TimeToStr(horario.Fim);

      frm.HorarioSalasLoad(horario);

      if (frm.ShowDialog() == DialogResult.OK)
      {
        frm.UpdateHorarioSalas(horario, frm.lb.Result);
      }
    }
    #endregion-----------------------------------------------------------------
    
    /// <summary>
    /// Reconciles horario.Salas with lista, whose items are Sala objects from the chooser, by
    /// matching each SalaID against refSala.
    /// </summary>
    private void UpdateHorarioSalas(Horario horario, List<object> lista)
    {
      // Iterates backwards so that removing index i does not shift the links still to be visited.
      // Example: with links for rooms 3, 5 and 8 and only 5 chosen, i=2 removes 8 and i=0 removes
      // 3, leaving 5.
      for (int i = horario.Salas.Count - 1; i >= 0; i--)
      {
        if (!lista.Exists(p => (p as Sala).SalaID == horario.Salas[i].refSala))
        {
          // A link leaves the in-memory list only if Delete reports success; otherwise it stays
          // and the user is warned with its room name.
          if (horario.Salas[i].Delete())
            horario.Salas.Remove(horario.Salas[i]);
          else
            MsgBox.Go(MsgTipo.Alerta, R.IncapazDeApagarRelacaoComSala + " \"" + horario.Salas[i].SalaNome + "\".", MsgBots.Ok);
        }
      }

      // Adds a link only for chosen rooms that are not already linked, so rooms kept from before
      // are not inserted again.
      for (int i = 0; i < lista.Count; i++ )
      {
        if (!horario.Salas.Exists(p => p.refSala == (lista[i] as Sala).SalaID))
        {
          HorarioSala hs = new HorarioSala(horario.Database);
          hs.refSala = (lista[i] as Sala).SalaID;
          hs.refHorario = horario.HorarioEscolarID;

          // A nonzero return from Insert is taken as success, and only then is the new link added
          // to horario.Salas.
          if (hs.Insert() != 0)
            horario.Salas.Add(hs);
          else
            MsgBox.Go(MsgTipo.Alerta, R.IncapazDeApagarRelacaoComSala + " \"" + (lista[i] as Sala).Nome + "\".", MsgBots.Ok);
            
        }
      }
    }

    /// <summary>
    /// Builds the chooser's two lists: the rooms already linked, taken from each HorarioSala's
    /// Sala, and all rooms from SelectAll. Both are bound with display member Nome and key SalaID,
    /// the same key that UpdateHorarioSalas compares.
    /// </summary>
    private void HorarioSalasLoad(Horario horario)
    {
      QuabeLor.Business.Salas.SalaList salas =
        new QuabeLor.Business.Salas.SalaList(horario.Database);

      for (int i = 0; i < horario.Salas.Count; i++)
        salas.Add(horario.Salas[i].Sala);

      QuabeLor.Business.Salas.SalaList salasAll =
        new QuabeLor.Business.Salas.SalaList(horario.Database);

      salasAll.SelectAll();

      lb.InitLists(salas.AsGeneric, salasAll.AsGeneric, "Nome", "SalaID");
    }
  }
}
