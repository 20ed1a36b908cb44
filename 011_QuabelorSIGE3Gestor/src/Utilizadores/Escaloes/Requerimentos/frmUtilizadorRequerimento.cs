/*
 * Modal dialog around the single-record editor control, used through static methods that insert,
 * show read-only, update or delete requirement records. Each method that opens the dialog first
 * builds a new form into the static field form. Val reads and writes the editor's record through
 * that field, not through this instance, so form must be assigned before Val is touched. Insert
 * and Update save only when the dialog closes with OK, and the Ok button keeps the dialog open
 * while the record fails CanUpdate.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Strings;
using Users = QuabeLor.Sige3.Users;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Escaloes.Requerimentos
{
    public partial class frmUtilizadorRequerimento : FormBase
    {
        static frmUtilizadorRequerimento form = null;

        public frmUtilizadorRequerimento()
        {
            InitializeComponent();

            this.mioBotao2.Text = MioResources.Ok;
            this.mioBotao1.Text = MioResources.Cancel;

            this.Text = MioResources.Utilizador + " " + MioResources.EscalaoRequerimento;
        }

        /// <summary>
        /// Goes through the static form, so on any instance it reflects the most recently created
        /// dialog.
        /// </summary>
        public Users.UtilizadorEscalaoRequerimento Val
        {
            get { return form.ucUtilizadorEscalaoRequerimento1.UtilizadorEscalaoRequerimento; }

            set
            {
                form.ucUtilizadorEscalaoRequerimento1.UtilizadorEscalaoRequerimento = value;
            }
        }

        public static Users.UtilizadorEscalaoRequerimento Insert(Utilizador ut)
        {
            if(ut == null)
                return null;

            form = new frmUtilizadorRequerimento();

            // The first read of Val makes the editor create a new record with Data and Validade
            // set to now. InsertTemp then stores it before the dialog opens, which is why a cancel
            // must delete it.
            form.Val.InsertTemp();

            form.Val.refUtilizador = ut.UtilizadorID;

            form.ucUtilizadorEscalaoRequerimento1.SetUtilizador(ut);

            // Cancel deletes the temporary record and returns null.
            if(form.ShowDialog() != DialogResult.OK)
            {
                form.Val.Delete();
                return null;
            }

            // Marks the temporary record as kept before saving it.
            form.Val.deleted = Deleteds.NotDeleted;

            form.Val.Update();

            return form.Val; 
        }

        public static void ShowReadOnly(Users.UtilizadorEscalaoRequerimento val)
        {
            if(MioEnv.InDesignMode)
                return;

            if(val == null)
                return;

            form = new frmUtilizadorRequerimento();

            form.Val = val;

            form.ReadOnly = true;

            form.ShowDialog();
        }

        public static bool Update(ref Users.UtilizadorEscalaoRequerimento val, Utilizador ut)
        {
            if(val == null || ut == null)
                return false;

            form = new frmUtilizadorRequerimento();

            // The editor stores a clone of val, so edits made in the dialog reach the caller only
            // through the ref assignment after OK. On cancel, val is left unchanged.
            form.Val = val;

            form.Val.refUtilizador = ut.UtilizadorID;

            form.ucUtilizadorEscalaoRequerimento1.SetUtilizador(ut);

            if(form.ShowDialog() != DialogResult.OK)
                return false;

            form.Val.Update();

            val = form.Val;

            return true;
        }

        public static List<Object> Delete(List<Object> objList)
        {
            if(objList == null)
                return null;

            List<Object> DelList = new List<Object>();

            int i = 0;

            for(i = 0; i < objList.Count; i++)
            {
                // Each item is cast directly, so the list must hold only these records. DelList
                // collects the ones whose Delete returned true, and CheckErrors receives both the
                // full list and the deleted list.
                Users.UtilizadorEscalaoRequerimento pt = (Users.UtilizadorEscalaoRequerimento)objList[i];

                if(pt.Delete())
                    DelList.Add(pt);
            }


            DeleteErrors.CheckErrors(MioResources.NaoFoiPossivelEliminarRequerimentos_, "Nome", objList, DelList);

            return DelList;
        }

        private void mioBotao2_Click(object sender, EventArgs e)
        {
            // OK is set before the check and reset to None on failure, so the dialog stays open
            // and ShowDialog returns OK only for a record that passes CanUpdate.
            this.DialogResult = DialogResult.OK;

            if(ucUtilizadorEscalaoRequerimento1.UtilizadorEscalaoRequerimento.CanUpdate())
                this.Close();
            else
            {
                this.DialogResult = DialogResult.None;
                MsgBox.Go(MsgTipo.Erro, ucUtilizadorEscalaoRequerimento1.UtilizadorEscalaoRequerimento.ErrorMsg(), MsgBots.Ok);
            }
        }
    }
}
