/*
 * Modal dialog for editing one spacing record, used through static entry points. The static form
 * field holds the most recently created dialog, and the Espacamento and DesenhoGrupoList
 * properties read through that field. Insert and Update save the spacing record first, then link
 * the drawing to it through refID and save the drawing, then sync the drawing's group links. The
 * OK click keeps the dialog open while CanUpdate fails.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Business.Relatorios.Desenhos;
using QuabeLor.Data;
using QuabeLor.Types.Enums2;
using QuabeLor.Forms.Common;
using QuabeLor.Strings;
using QuabeLor.Forms;
using QuabeLor.Resources;
using C = QuabeLor.Business.Relatorios;
using QuabeLor.SIGE3.Reports;
    
namespace QuabeLor.SIGE3.Reports.Desenhos.Design.Espacamentos
{
  public partial class frmEspacamento : QuabeLor.Forms.FormBase
	{
		private static frmEspacamento form;

    public frmEspacamento()
		{
			InitializeComponent();
			botOk.Click += botOk_Click;
			botCancel.Text = MioResources.Cancel;
			botOk.Text = MioResources.Ok;
      Text = MioResources.Espacamento;
		}

		void botOk_Click(object sender, EventArgs e)
		{
			// The OK button has DialogResult.OK, so resetting it to None is what stops the dialog
			// from closing when validation fails.
			if (!ucEspacamento1.Espacamento.CanUpdate())
			{
				this.DialogResult = DialogResult.None;
				MsgBox.Go(MsgTipo.Aviso, ucEspacamento1.Espacamento.ErrorMsg(), MsgBots.Ok);
			}
		}
		
		public QuabeLor.Business.Relatorios.Desenhos.Espacamento Espacamento
		{ 
			get { return form.ucEspacamento1.Espacamento; } 
			set { form.ucEspacamento1.Espacamento = value; }
		}

		public DesenhoGrupoList DesenhoGrupoList
		{
		  get { return form.ucEspacamento1.DesenhoGrupoList;}
		}
		
		public static QuabeLor.Business.Relatorios.Desenhos.Espacamento Insert(Desenho d, C.Relatorio r)
		{
			if (d == null)
				return null;

			form = new frmEspacamento();
			// The record is stored as temporary before the dialog opens and is deleted again if
			// the dialog does not return OK.
			form.Espacamento.InsertTemp();
			form.ucEspacamento1.SetRelatorioDesenho(r, d);

			if (form.ShowDialog() != DialogResult.OK)
			{
				form.Espacamento.Delete();
				return null;
			}

			// The record must be saved before d.refID copies its ID, so the drawing points at a
			// stored record.
			form.Espacamento.deleted = Deleteds.no;
			form.Espacamento.Update();
			d.PosicaoAntes = form.ucEspacamento1.MostraAntes;
			d.refID = form.Espacamento.ID;

			d.TipoLocal = form.Espacamento.TipoLocal;
			d.deleted = Deleteds.no;
			d.Update();
			form.GuardaListaGrupos(d, form.DesenhoGrupoList);
			return form.Espacamento;
		}

		public static void ShowReadOnly(QuabeLor.Business.Relatorios.Desenhos.Espacamento r)
		{
			if (QuabeLor.MioEnv.InDesignMode)
			  return;
			
			if (r == null)
				return;

			form = new frmEspacamento();
			form.Espacamento = r;
			form.ReadOnly = true;
			form.ShowDialog();
		}

		/// <summary>
		/// Returns false and leaves rec unchanged if either argument is null or the dialog is
		/// cancelled.
		/// </summary>
		public static bool Update(ref QuabeLor.Business.Relatorios.Desenhos.Espacamento rec, ref Desenho d, C.Relatorio r)
		{
			if (d == null)
				return false;

			if (rec == null)
				return false;

			form = new frmEspacamento();
			form.Espacamento = rec;
			form.ucEspacamento1.SetRelatorioDesenho(r, d);

			if (form.ShowDialog() != DialogResult.OK)
				return false;

			form.Espacamento.Update();
			d.PosicaoAntes = form.ucEspacamento1.MostraAntes;
			d.refID = form.Espacamento.ID;
			d.TipoLocal = form.Espacamento.TipoLocal;
			d.deleted = Deleteds.no;
			d.Update();
			form.GuardaListaGrupos(d, form.DesenhoGrupoList);
			rec = form.Espacamento;
			return true;
		}


		private void GuardaListaGrupos(QuabeLor.Business.Relatorios.Desenhos.Desenho d, DesenhoGrupoList dgl)
		{
			int index = -1;
			// Looping backwards keeps RemoveAt(i) from shifting entries that have not been visited
			// yet. A group missing from the dialog's list is marked deleted, saved, and removed
			// from both collections. For example, with groups 1 and 2 on the drawing and groups 2
			// and 3 in the dialog, group 1 is removed here and group 3 is inserted below.
			for (int i = d.Grupos.Count - 1; i >= 0; i--)
			{
				if (dgl.IndexOfGrupo(d.Grupos[i].ID) == -1)
				{
					index = d.DesenhoGrupos.IndexOfGrupo(d.Grupos[i].ID);
					d.DesenhoGrupos[index].deleted = Deleteds.yes;
					d.DesenhoGrupos[index].Update();
					d.DesenhoGrupos.RemoveAt(index);
					d.Grupos.RemoveAt(i);
				}
			}

			for (int i = 0; i < dgl.Count; i++)
			{
				
				if (d.Grupos == null || d.Grupos.IndexOfID(dgl[i].refGrupoID) == -1)
				{
					dgl[i].Insert();
				}
			}
		}

    /// <summary>
    /// Tries to delete each object, reports the failed ones by their "Nome" property, and returns
    /// only those that were deleted. A null input returns null.
    /// </summary>
    public static List<object> Delete(List<object> objList)
    {

			if (objList == null)
				return null;

			List<object> objDeleted = new List<object>();
			for (int i = 0; i < objList.Count; i++)
			{
				C.Desenhos.Espacamento d = (C.Desenhos.Espacamento)objList[i];
        if (d.Delete())
          objDeleted.Add(d);
      }
			GLOBAL.DeleteErrors.CheckErrors(MioResources.Nao_foi_possivel_eliminar_espacamentos_, "Nome", objList, objDeleted);
			return objDeleted;
		}
  }
}
