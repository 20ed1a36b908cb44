/*
 * Modal dialog that edits one PIVagas record in the embedded ucPIVagas control, with static entry
 * points to insert, view read-only, edit and delete. Each entry point creates a new dialog in the
 * shared static form field, and Val works through that field, so Val is only meaningful once one
 * of them has run. Insert saves a temporary record before the dialog opens, and the OK button
 * keeps the dialog open until the record validates.
 */
#pragma warning disable 108
namespace QuabeLor.SIGE3.Gestor.PreInscricoes.Configuracoes
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    using QuabeLor;
    using QuabeLor.Forms;
    using QuabeLor.Data;
    using QuabeLor.Data.Sige3;
    using QuabeLor.Business.PreInscricoes;
    using QuabeLor.Strings;

    public partial class frmPIVagas : QuabeLor.Forms.FormBase
    {
        /// <summary>
        /// Dialog created by the most recent static call, shared across calls and read by Val.
        /// </summary>
        private static frmPIVagas form;

        public frmPIVagas()
        {
            this.InitializeComponent();
            this.Text = QuabeLor.Strings.MioResources.PreInscricoes + " - " + QuabeLor.Strings.MioResources.Vaga;
            this.mioBotao2.Text = QuabeLor.Strings.MioResources.Ok;
            this.mioBotao1.Text = QuabeLor.Strings.MioResources.Cancel;
        }

        public PIVagas Val
        {
            get { return form.ucPIVagas1.PIVagas; }
            set { form.ucPIVagas1.PIVagas = value; }
        }

        public static PIVagas Insert()
        {
            form = new frmPIVagas();

            // The record is stored before editing starts; cancelling deletes it again, while OK
            // marks it Active and saves it.
            form.Val.InsertTemp();
            if (form.ShowDialog() != DialogResult.OK)
            {
                form.Val.Delete();
                return null;
            }

            form.Val.deleted = Deleteds.Active;
            form.Val.Update();
            return form.Val;
        }

        public static void ShowReadOnly(PIVagas val)
        {
            if (MioEnv.InDesignMode)
            {
                return;
            }

            if (val == null)
            {
                return;
            }

            form = new frmPIVagas();
            form.Val = val;

            form.ReadOnly = true;
            form.ShowDialog();
        }

        /// <summary>
        /// Returns false without saving on null input or cancel; on OK it saves the edited record
        /// and hands it back through val.
        /// </summary>
        public static bool Update(ref PIVagas val)
        {
            if (val == null)
            {
                return false;
            }

            form = new frmPIVagas();
            form.Val = val;

            if (form.ShowDialog() != DialogResult.OK)
            {
                return false;
            }

            form.Val.Update();
            val = form.Val;

            return true;
        }

        /// <summary>
        /// Each item must be a PIVagas or the cast throws; only items whose Delete returned true
        /// are kept, and CheckErrors gets both lists to report the rest by Nome. Null input returns
        /// null; an empty list returns an empty list.
        /// </summary>
        public static List<object> Delete(List<object> objList)
        {
            if (objList == null)
            {
                return null;
            }

            List<object> deletedList = new List<object>();

            for (int i = 0; i < objList.Count; i++)
            {
                PIVagas val = (PIVagas)objList[i];
                if (val.Delete())
                {
                    deletedList.Add(val);
                }
            }

            DeleteErrors.CheckErrors(MioResources.NaoFoiPossivelEliminarPIVagas_, "Nome", objList, deletedList);
            return deletedList;
        }

        private void mioBotao2_Click(object sender, EventArgs e)
        {
            // OK is set first; if CanUpdate fails it is reset to None so the modal dialog stays
            // open while the alert shows.
            this.DialogResult = DialogResult.OK;
            if (this.ucPIVagas1.PIVagas.CanUpdate())
            {
                this.Close();
            }
            else
            {
                this.DialogResult = DialogResult.None;
                MsgBox.Go(MsgTipo.Alerta, this.ucPIVagas1.PIVagas.ErrorMsg(), MsgBots.Ok);
            }
        }
    }
}
#pragma warning restore 108
