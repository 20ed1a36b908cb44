/*
 * Modal dialog for the single student message-permission record. Run loads all records and either
 * creates one through Insert or edits the first one through Update. Both paths put the new dialog
 * in the static form field, and Val reads and writes the record held by that dialog's
 * ucMensagemPermissaoAluno1 control. The OK handler keeps the dialog open until the record's
 * CanUpdate passes, so Insert and Update only save records that passed that check.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.GLOBAL;
using QuabeLor.Strings;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Mensagens2;

namespace QuabeLor.SIGE3.Mensagens
{
    public partial class frmMensagemPermissaoAluno : FormBase
    {
        /// <summary>
        /// Assigned by Insert and Update before the dialog is shown. Val on any instance goes
        /// through this field, not through this, so it must be set before Val is used.
        /// </summary>
        static frmMensagemPermissaoAluno form;

        #region constructor 

        public frmMensagemPermissaoAluno()
        {
            InitializeComponent();

            mioBotao2.Text = MioResources.Ok;
            mioBotao1.Text = MioResources.Cancel;
            Text = MioResources.PermissaoParaEnvioMensagemAlunos;
        }

        #endregion

        #region properties

        public MensagemPermissaoAluno Val
        {
            get { return form.ucMensagemPermissaoAluno1.MensagemPermissaoAluno; }
            set { form.ucMensagemPermissaoAluno1.MensagemPermissaoAluno = value; }
        }

        #endregion

        #region public members

        public static MensagemPermissaoAluno Insert()
        {
            form = new frmMensagemPermissaoAluno();
            // Reading Val makes the control create a fresh record against Sige3AppBase.Database,
            // so InsertTemp runs on a new object before the dialog opens.
            form.Val.InsertTemp();
            if (form.ShowDialog() != DialogResult.OK)
            {
                // On cancel or close, the record given to InsertTemp is deleted again and the
                // caller gets null.
                form.Val.Delete();
                return null;
            }
            // The deleted marker is cleared to Deleteds.None before the final Update, only on
            // confirmation.
            form.Val.deleted = Deleteds.None;
            form.Val.Update();
            return form.Val;
        }

        public static bool Update(ref MensagemPermissaoAluno val)
        {
            if (val == null) return false;
            form = new frmMensagemPermissaoAluno();
            // The control's setter stores val.Clone(), so edits land on that object. val is
            // replaced with it only after OK and Update, and is left as passed on cancel.
            form.Val = val;
            if (form.ShowDialog() != DialogResult.OK) return false;
            form.Val.Update();
            val = form.Val;
            return true;
        }

        public static List<object> Delete(List<object> objList)
        {
            if (objList == null) return null;
            List<object> ret = new List<object>();
            // Each item is cast to MensagemPermissaoAluno, so an item of another type throws. Only
            // items whose Delete returns true go into ret, and CheckErrors compares both lists
            // using the "Nome" field. An empty list returns an empty list.
            for (int i = 0; i < objList.Count; i++)
            {
                MensagemPermissaoAluno obj = (MensagemPermissaoAluno)objList[i];
                if (obj.Delete()) ret.Add(obj);
            }
            DeleteErrors.CheckErrors(MioResources.NaoFoiPossivelEliminarMensagemPermissaoAlunos_, "Nome", objList, ret);
            return ret;
        }

        #endregion

        #region events

        private void mioBotao2_Click(object sender, EventArgs e)
        {
            // The button already carries DialogResult.OK from the designer. Resetting it to None
            // when CanUpdate fails keeps the modal dialog open so the error can be corrected.
            DialogResult = DialogResult.OK;
            if (ucMensagemPermissaoAluno1.MensagemPermissaoAluno.CanUpdate())
                Close();
            else
            {
                DialogResult = DialogResult.None;
                MsgBox.Go(MsgTipo.Error, ucMensagemPermissaoAluno1.MensagemPermissaoAluno.ErrorMsg(), MsgBots.Ok);
            }
        }

        #endregion

        public static void Run()
        {
            // Only the first row is ever edited, and any further rows are ignored. With no rows a
            // new record is inserted. The results of Insert and Update are discarded.
            MensagemPermissaoAlunoList list = new MensagemPermissaoAlunoList(Sige3AppBase.Database);
            list.SelectAll();
            if (list.Count == 0)
                frmMensagemPermissaoAluno.Insert();
            else
            {
                MensagemPermissaoAluno val = list[0];
                frmMensagemPermissaoAluno.Update(ref val);
            }
        }


    }
}
