/*
 * Dialog for creating, editing, viewing and deleting one GrupoOrdenacao, driven by static methods
 * that each build a new instance, store it in the shared static form field and show it modally.
 * The record lives in the embedded ucGrupoOrdenacao control and is reached through Val. The OK
 * button closes the dialog only once the record reports CanUpdate. The list control calls Insert,
 * Update and Delete and refreshes its grid rows from what they return.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.GLOBAL;
using QuabeLor.Strings;
using QuabeLor.Types;

using QuabeLor.Business.Relatorios.Grupos;

using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Ordenacao
{
  /// <summary>
  /// Form que permite inserir/alterar a informação de uma Ordenação
  /// </summary>
  public partial class frmGrupoOrdenacao : FormBase
  {
    #region Members
    /// <summary>
    /// Shared by all the static methods and overwritten by each call, so Val on any instance reads
    /// the dialog created most recently.
    /// </summary>
    private static frmGrupoOrdenacao form;
    #endregion


    #region Constructor's
    public frmGrupoOrdenacao()
    {
      InitializeComponent();

      mioBotao2.Text = MioResources.Ok;
      mioBotao1.Text = MioResources.Cancel;

      this.Text = MioResources.Ordenacoes;
    }
    #endregion


    #region Properties
    /// <summary>
    /// Passes through to the embedded control, whose setter stores a clone, so edits made in the
    /// dialog do not touch the object handed in.
    /// </summary>
    public GrupoOrdenacao Val
    {
      get { return form.ucGrupoOrdenacao1.GrupoOrdenacao; }
      set { form.ucGrupoOrdenacao1.GrupoOrdenacao = value; }
    }
    #endregion


    #region Functions/Procedures
    public static GrupoOrdenacao Insert(Grupo g)
    {
      if (g == null)
        return null;

      form = new frmGrupoOrdenacao();
      // The first read of Val creates a fresh record in the control, and InsertTemp is called on
      // it before the dialog opens, so a cancel has to Delete it again.
      form.Val.InsertTemp();
      form.Val.refGrupo = g.ID;

      // Verificar se o utilizador confirmou
      if (form.ShowDialog() != DialogResult.OK)
      {
        form.Val.Delete();   // Anular a inserçao do objecto automaticamente criado! 
        return null;
      }

      // Confirmar a inserção da registo
      form.Val.deleted = QuabeLor.Data.Deleteds.NotDeleted;
      // Clearing the deleted flag before Update keeps the temporary record.
      form.Val.Update();

      return form.Val;
    }
    public static void ShowReadOnly(GrupoOrdenacao val)
    {
      if (MioEnv.InDesignMode) return;
      if (val == null) return;

      form = new frmGrupoOrdenacao();
      form.Val = val;
      form.ReadOnly = true;
      form.ShowDialog();
    }
    public static bool Update(ref GrupoOrdenacao val, Grupo g)
    {
      if (g == null)
        return false;

      if (val == null)
        return false;

      form = new frmGrupoOrdenacao();
      form.Val = val;
      form.Val.refGrupo = g.ID;

      // Verificar se o utilizador confirmou
      if (form.ShowDialog() == DialogResult.OK)
      {
        // Confirmar a alteração do registo
        form.Val.Update();
        // The caller's reference is replaced by the edited clone only on OK; on cancel the caller
        // keeps its original object.
        val = form.Val;
        return true;
      }
      else return false;
    }
    public static List<object> Delete(List<object> objList)
    {
      if (objList == null) return null;

      List<object> cannot = new List<object>();

      for (int i = 0; i < objList.Count; i++)
      {
        // Every item is cast to GrupoOrdenacao; items whose Delete returns false are collected,
        // reported through CheckErrors by their Nome, and returned.
        GrupoOrdenacao o = (GrupoOrdenacao)objList[i];
        if (!o.Delete())
          cannot.Add(o);
      }

      DeleteErrors.CheckErrors(MioResources.Nao_foi_possivel_eliminar_grupoOrdenacoes_, "Nome", objList, cannot);

      return cannot;
    }
    #endregion


    #region Eventi
    private void mioBotao2_Click(object sender, System.EventArgs e)
    {
      DialogResult = System.Windows.Forms.DialogResult.OK;

      // Verificar se os dados foram corretamente introduzidos
      if (ucGrupoOrdenacao1.GrupoOrdenacao.CanUpdate())
        Close();
      else
      {
        // The OK button has already set OK; resetting to None keeps the modal dialog open so the
        // user can correct the data.
        DialogResult = System.Windows.Forms.DialogResult.None;
        MsgBox.Go(MsgTipo.Error, ucGrupoOrdenacao1.GrupoOrdenacao.ErrorMsg(), MsgBots.Ok);
      }
    }
    #endregion
  }
}
