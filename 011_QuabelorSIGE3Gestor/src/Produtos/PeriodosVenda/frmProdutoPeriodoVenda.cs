/*
 * Dialog for one product sales-period record, run through static helpers that create the form,
 * fill its embedded ucProdutoPeriodoVenda editor, show it modally and then save or discard the
 * record by the result. Each helper stores its form in a shared static field, and the instance
 * ProdutoPeriodo property reads through that field. Delete needs no form: it deletes each record
 * of a list and reports the ones that failed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Resources;
using QuabeLor.Strings;
using QuabeLor.Business.Produtos;
using Res = QuabeLor.Resources.Resources;

namespace QuabeLor.SIGE3.Gestor.Produtos.PeriodosVenda
{
    public partial class frmProdutoPeriodoVenda : FormBase
    {
        static frmProdutoPeriodoVenda form;

        public frmProdutoPeriodoVenda()
        {
            InitializeComponent();
            InitButtons();
            botOk.Click += new EventHandler(botOk_Click);
            botCancel.Text = MioResources.Cancel;
            botOk.Text = MioResources.Ok;
            Text = MioResources.PeriodoVenda;
        }

        private void InitButtons()
        {
            botOk.Icone = Res.GetIcon("icon_ok");
            botCancel.Icone = Res.GetIcon("Cancel");
        }

        /// <summary>
        /// botOk has DialogResult OK, so a click would close the form; setting DialogResult back to
        /// None when CanUpdate fails keeps it open while the error is shown.
        /// </summary>
        void botOk_Click(object sender, EventArgs e)
        {
            if (!ucProdutoPeriodoVenda1.ProdutoPeriodo.CanUpdate())
            {
                DialogResult = DialogResult.None;
                MsgBox.Go(MsgTipo.Erro, ucProdutoPeriodoVenda1.ProdutoPeriodo.ErrorMsg(), MsgBots.Ok);
            }
        }

        /// <summary>
        /// Reads the static form, not this instance, so it matches only the dialog most recently
        /// created by a helper.
        /// </summary>
        public ProdutoPeriodo ProdutoPeriodo
        {
            get { return form.ucProdutoPeriodoVenda1.ProdutoPeriodo; }
            set { form.ucProdutoPeriodoVenda1.ProdutoPeriodo = value; }
        }

        public static ProdutoPeriodo Insert(Produto produto)
        {
            if (produto == null) return null;
            // The editor's getter creates a new record with defaults on first read, and InsertTemp
            // runs on that record.
            form = new frmProdutoPeriodoVenda();
            form.ProdutoPeriodo.InsertTemp();
            form.ProdutoPeriodo.refProduto = produto.ID;
            if (form.ShowDialog() != DialogResult.OK)
            {
                // On cancel the record made by InsertTemp is deleted and null is returned; a null
                // produto returns null before any form is made.
                form.ProdutoPeriodo.Delete();
                return null;
            }
            form.ProdutoPeriodo.deleted = 0;
            form.ProdutoPeriodo.Update();
            return form.ProdutoPeriodo;
        }

        public static void ShowReadOnly(ProdutoPeriodo ProdutoPeriodo)
        {
            if (MioEnv.InDesignMode) return;
            if (ProdutoPeriodo == null) return;
            form = new frmProdutoPeriodoVenda();
            form.ProdutoPeriodo = ProdutoPeriodo;
            form.ReadOnly = true;
            form.ShowDialog();
        }

        public static bool Update(ref ProdutoPeriodo ProdutoPeriodo)
        {
            if (ProdutoPeriodo == null) return false;
            form = new frmProdutoPeriodoVenda();
            // The editor's setter keeps a clone, so cancelling leaves the caller's object
            // untouched; on OK the saved clone replaces it through ref.
            form.ProdutoPeriodo = ProdutoPeriodo;
            if (form.ShowDialog() != DialogResult.OK ) return false;
            form.ProdutoPeriodo.Update();
            ProdutoPeriodo = form.ProdutoPeriodo;
            return true;
        }

        public static List<object> Delete(List<object> objList)
        {
            if (objList == null)
                return null;

            List<object> deleted = new List<object>();
            for (int i = 0; i < objList.Count; i++)
            {
                ProdutoPeriodo ProdutoPeriodo = (ProdutoPeriodo)objList[i];
                if (ProdutoPeriodo.Delete())
                    deleted.Add(ProdutoPeriodo);
            }
            // Receives both the requested and the deleted lists, so it can report the entries left
            // undeleted.
            DeleteErrors.CheckErrors(MioResources.NaoFoiPossivelEliminarEscaloesProdutos_,"EscalaoNome",objList,deleted);
            return deleted;
        }
    }
}
