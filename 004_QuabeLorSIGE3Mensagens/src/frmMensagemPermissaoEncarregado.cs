/*
 * Modal dialog for the single guardian message-permission record, with the same flow as the
 * student dialog. Run selects all records and either inserts a new one or edits the first one.
 * Insert and Update store the dialog in the static form field, and Val goes through it to the
 * record held by ucMensagemPermissaoEncarregado1. Saving happens only after the OK handler has
 * accepted the record's CanUpdate check.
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
    public partial class frmMensagemPermissaoEncarregado : FormBase
    {
        /// <summary>
        /// Shared by all instances. Val reads the record through this field, so Val only works
        /// after Insert or Update has assigned it.
        /// </summary>
        static frmMensagemPermissaoEncarregado form;

        #region constructor 

        public frmMensagemPermissaoEncarregado()
        {
            InitializeComponent();

            mioBotao2.Text = MioResources.Ok;
            mioBotao1.Text = MioResources.Cancel;
            Text = MioResources.PermissaoParaEnvioMensagemEncarregados;
        }

        #endregion

        #region properties

        public MensagemPermissaoEncarregado Val
        {
            get { return form.ucMensagemPermissaoEncarregado1.MensagemPermissaoEncarregado; }
            set { form.ucMensagemPermissaoEncarregado1.MensagemPermissaoEncarregado = value; }
        }

        #endregion

        #region public members

        public static MensagemPermissaoEncarregado Insert()
        {
            form = new frmMensagemPermissaoEncarregado();
            // The first read of Val builds a new record inside the control. InsertTemp is applied
            // to that record before the user sees it.
            form.Val.InsertTemp();
            if (form.ShowDialog() != DialogResult.OK)
            {
                // If the dialog ends with anything but OK, the record is deleted and null is
                // returned.
                form.Val.Delete();
                return null;
            }
            // On confirmation the deleted marker is reset to Deleteds.None and the record is
            // written with Update.
            form.Val.deleted = Deleteds.None;
            form.Val.Update();
            return form.Val;
        }

        public static bool Update(ref MensagemPermissaoEncarregado val)
        {
            if (val == null) return false;
            form = new frmMensagemPermissaoEncarregado();
            // The control keeps the result of Clone rather than val itself. The caller's reference
            // is swapped for the edited object only after OK and Update, so a cancel leaves it as
            // it was.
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
            // The cast throws for items of another type. Failed deletions are left out of ret, and
            // CheckErrors receives the full list and the successes, keyed by "Nome".
            for (int i = 0; i < objList.Count; i++)
            {
                MensagemPermissaoEncarregado obj = (MensagemPermissaoEncarregado)objList[i];
                if (obj.Delete()) ret.Add(obj);
            }
            DeleteErrors.CheckErrors(MioResources.NaoFoiPossivelEliminarMensagemPermissaoEncarregados_, "Nome", objList, ret);
            return ret;
        }

        #endregion

        #region events

        private void mioBotao2_Click(object sender, EventArgs e)
        {
            // Setting None on a failed CanUpdate cancels the close that the OK result would cause,
            // and an error box then shows the record's ErrorMsg.
            DialogResult = DialogResult.OK;
            if (ucMensagemPermissaoEncarregado1.MensagemPermissaoEncarregado.CanUpdate())
                Close();
            else
            {
                DialogResult = DialogResult.None;
                MsgBox.Go(MsgTipo.Error, ucMensagemPermissaoEncarregado1.MensagemPermissaoEncarregado.ErrorMsg(), MsgBots.Ok);
            }
        }

        #endregion

        public static void Run()
        {
            // With an empty table a record is inserted. Otherwise only list[0] is edited.
            MensagemPermissaoEncarregadoList list = new MensagemPermissaoEncarregadoList(Sige3AppBase.Database);
            list.SelectAll();
            if (list.Count == 0)
                frmMensagemPermissaoEncarregado.Insert();
            else
            {
                MensagemPermissaoEncarregado val = list[0];
                frmMensagemPermissaoEncarregado.Update(ref val);
            }
        }
    }
}
