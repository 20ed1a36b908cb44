/*
 * Edits one data box record in a modal dialog and saves it along with the drawing that places it
 * on a report. Insert, Update and ShowReadOnly each create a new dialog, keep it in the shared
 * static field, load the embedded editor and call ShowDialog. On OK, Insert and Update save the
 * record, its font and the drawing, then sync the drawing's group links.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Campos;
using QuabeLor.Business.Relatorios.Desenhos;
using QuabeLor.Business.Relatorios.Fontes;
using QuabeLor.Business.Relatorios.Grupos;

using QuabeLor.Data;
using QuabeLor.Data.Sige3;

using QuabeLor.Forms;
using QuabeLor.Forms.GLOBAL;
using QuabeLor.Forms.Common;

using QuabeLor.Relatorios.FilterForm;

using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Reports.Desenhos.Design.Dados
{
    public partial class frmCaixaDado : FormBase
    {
        /// <summary>
        /// Shared by the static entry points; the instance properties below read through it, so
        /// they refer to the most recently opened dialog.
        /// </summary>
        private static frmCaixaDado form;

        public frmCaixaDado()
        {
            this.InitializeComponent();

            botOk.Click += new EventHandler(botOk_Click);

            botCancel.Text = MioResources.Cancel;
            botOk.Text = MioResources.Ok;

            this.Text = MioResources.Caixa_de_dados;
        }

        /// <summary>
        /// botOk already carries DialogResult.OK, so a click would close the dialog; resetting it
        /// to None when CanUpdate fails keeps the dialog open and shows the record's own error
        /// text.
        /// </summary>
        void botOk_Click(object sender, EventArgs e)
        {
            if (!ucCaixaDado1.CaixaDado.CanUpdate())
            {
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                MsgBox.Go(MsgTipo.MsgBoxError, ucCaixaDado1.CaixaDado.ErrorMsg(), MsgBots.Ok);
            }
        }

        public CaixaDado CaixaDado
        {
            get { return form.ucCaixaDado1.CaixaDado; }
            set { form.ucCaixaDado1.CaixaDado = value; }
        }

        public DesenhoGrupoList DesenhoGrupoList
        {
            get { return form.ucCaixaDado1.DesenhoGrupoList; }
        }

        public Fonte Fonte
        {
            get { return form.ucCaixaDado1.Fonte; }
            set { form.ucCaixaDado1.Fonte = value; }
        }

        /// <summary>
        /// Returns null without showing anything when d is null; InsertTemp creates the record
        /// before editing starts.
        /// </summary>
        public static CaixaDado Insert(Desenho d, Relatorio r, FiltrosParametrosList param)
        {
            if (d == null)
                return null;
            
            form = new frmCaixaDado();
            form.CaixaDado.InsertTemp();

            form.ucCaixaDado1.SetRelatorioDesenho(r, d);
            form.ucCaixaDado1.SetFiltros(param);

            // If the user does not confirm, the record made by InsertTemp is deleted, so nothing
            // is left behind.
            if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                form.CaixaDado.Delete();
                return null;
            }

            form.CaixaDado.deleted = 0;

            form.CaixaDado.Update();
            form.Fonte.Update();

            // The drawing is linked to the saved record through refID, takes its TipoLocal and the
            // editor's MostraAntes choice, and is saved before its group list is synced.
            d.PosicaoAntes = form.ucCaixaDado1.MostraAntes;

            d.refID = form.CaixaDado.ID;
            d.TipoLocal = form.CaixaDado.TipoLocal;
            d.deleted = 0;
            d.Update();

            form.GuardaListaGrupos(d, form.DesenhoGrupoList);

            return form.CaixaDado;
        }

        /// <summary>
        /// Saves nothing; does nothing in design mode or when r is null.
        /// </summary>
        public static void ShowReadOnly(CaixaDado r)
        {
            if (MioEnv.InDesignMode)
                return;

            if (r == null)
                return;

            form = new frmCaixaDado();
            form.CaixaDado = r;
            form.ReadOnly = true;
            form.ShowDialog();
        }

        /// <summary>
        /// Returns false without changing rec or d when either is null or the dialog is not
        /// confirmed; unlike Insert, cancelling deletes nothing. On success rec is set to the
        /// editor's record.
        /// </summary>
        public static bool Update(ref CaixaDado rec, ref Desenho d, Relatorio r, FiltrosParametrosList param)
        {
            if (d == null)
                return false;

            if (rec == null)
                return false;

            form = new frmCaixaDado();
            form.CaixaDado = rec;

            form.ucCaixaDado1.SetRelatorioDesenho(r, d);
            form.ucCaixaDado1.SetFiltros(param);

            if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return false;            

            form.CaixaDado.Update();
            form.Fonte.Update();

            d.PosicaoAntes = form.ucCaixaDado1.MostraAntes;

            d.refID = form.CaixaDado.ID;
            d.TipoLocal = form.CaixaDado.TipoLocal;
            d.deleted = 0;
            d.Update();

            form.GuardaListaGrupos( d, form.DesenhoGrupoList);
            
            rec = form.CaixaDado;
            return true;
        }

        private void GuardaListaGrupos(Desenho d, DesenhoGrupoList dgl)
        {
            int index = -1;
            // Walks d.Grupos backwards so RemoveAt(i) does not shift entries still to visit.
            for (int i = d.Grupos.Count - 1; i >= 0; i--)
            {
                // A group missing from dgl has its link marked Deleted and saved, then is dropped
                // from both lists. Example: d.Grupos holds IDs 3 and 5, dgl refers to 5 and 7; 3
                // is removed here, 7 is inserted below, 5 stays.
                if (dgl.IndexOfGrupo(d.Grupos[i].ID) == -1) 
                {
                    index = d.DesenhoGrupos.IndexOfGrupo(d.Grupos[i].ID);

                    d.DesenhoGrupos[index].deleted = Deleteds.Deleted;
                    d.DesenhoGrupos[index].Update();

                    d.DesenhoGrupos.RemoveAt(index);
                    d.Grupos.RemoveAt(i);
                }
            }                

            // Inserts each dgl entry whose group is not yet in d.Grupos, or all entries when
            // d.Grupos is null.
            foreach (DesenhoGrupo item in dgl)
                if (d.Grupos == null || d.Grupos.IndexOfID(item.refGrupoID) == -1)
                    item.Insert();    
        }

        /// <summary>
        /// Keeps the items whose Delete returns true and passes both lists to
        /// DeleteErrors.CheckErrors; a null list gives null, an empty one an empty list.
        /// </summary>
        public static List<object> Delete(List<object> objList)
        {
            if (objList == null)
                return null;

            List<object> delList = new List<object>();
            for (int i = 0; i < objList.Count; i++)
            {
                CaixaDado reg = (CaixaDado)objList[i];
                if (reg.Delete()) delList.Add(reg);                                        
            }
            DeleteErrors.CheckErrors(MioResources.Nao_foi_possivel_eliminar_CaixaDados_, "Nome", objList, delList);
            return delList;
 
        }
    }
}
