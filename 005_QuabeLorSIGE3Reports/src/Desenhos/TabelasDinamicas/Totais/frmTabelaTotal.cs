/*
 * Modal editor for a single Total. The static methods create a new form, store it in the shared
 * static field, open it, and then save or discard the record. The Total and Fonte properties and
 * the Ok check all read through that static field, not the current instance, so they refer to the
 * dialog most recently assigned there, which only the static methods do. Insert and Update save
 * both the Total and its Fonte after Ok. Delete removes a batch of Totals and hands both the full
 * and the succeeded lists to the shared error check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Utils;
using QuabeLor.Exceptions;
using QuabeLor.Strings;
using QuabeLor.Business.Relatorios.Grupos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.Relatorios.Fontes;
using QuabeLor.Business.Relatorios.Totais;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;

namespace QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Totais
{
    public partial class frmTabelaTotal : FormBase
    {
        static frmTabelaTotal form;
        public frmTabelaTotal()
        {
            InitializeComponent();
            // Ok keeps DialogResult.OK from the designer, so this handler runs inside a click that
            // would otherwise close the dialog.
            botOk.Click+=new EventHandler(botOk_Click);
            botCancel.Text = QuabeLor.Strings.MioResources.Cancel;
            botOk.Text = QuabeLor.Strings.MioResources.Ok;
            this.Text = QuabeLor.Strings.MioResources.Total;
        }

        void botOk_Click(object sender, EventArgs e)
        {
            if (!Total.CanUpdate())
            {
                // The button has already set DialogResult to OK before Click is raised. Resetting
                // it to None keeps the dialog open after the error message, so the user can
                // correct the total.
                DialogResult = DialogResult.None;
                MsgBox.Go(MsgTipo.error, Total.ErrorMsg(), MsgBots.Ok);
            }
        }

        /// <summary>
        /// Reads and writes the control of the form held in the static field, not this instance, so
        /// that field must be set before the property is used.
        /// </summary>
        public Total Total
        {
            get { return form.ucTabelaTotal1.Total; }
            set { form.ucTabelaTotal1.Total = value; }
        }

        public QuabeLor.Business.Relatorios.Fontes.Fonte Fonte
        {
            get { return form.ucTabelaTotal1.Fonte; }
            set { form.ucTabelaTotal1.Fonte = value; }
        }

        public static Total Insert(Grupo r)
        {
            // Replaces the shared static form, so Total and Fonte now point at this dialog's
            // control.
            form = new frmTabelaTotal();
            // A temporary record is stored before the dialog opens, so the editor works on a saved
            // total. If the dialog is not confirmed, it is deleted and null is returned.
            form.Total.InsertTemp();

            form.ucTabelaTotal1.SetGrupo(r);
           
            // Any result other than OK, including closing the window, removes the temporary record
            // and yields null.
            if (form.ShowDialog() != DialogResult.OK)
            {
                form.Total.Delete();
                return null;
            }

            // Sets the record to not deleted before saving, so the record stored by InsertTemp is
            // kept.
            form.Total.deleted = Deleteds.Not_Deleted;
            form.Total.Update();
            form.Fonte.Update();

            return form.Total;
        }
        //Verifica se pode utilizar esta Área.
        static bool CheckSecurity(Total r)
        {
            return true;
        }

        public static void ShowReadOnly(Total r)
        {
            // Nothing opens in the designer or for a null total.
            if (MioEnv.InDesignMode)
                return;

            if (r == null)
                return;

            form = new frmTabelaTotal();

            form.Total = r;
            // The dialog result is ignored and nothing is saved afterwards.
            form.ReadOnly = true;

            form.ShowDialog();
        }


        public static bool Update(ref Total rec)
        {
            // Returns false without opening a dialog on null input. It also returns false on
            // cancel, and true only after Total and Fonte are saved and form.Total is passed back
            // through rec.
            if (rec == null)
                return false;

            if (!CheckSecurity(rec))
                return false;

            form = new frmTabelaTotal();

            form.Total = rec;

            if (form.ShowDialog() != DialogResult.OK)
                return false;

            form.Total.Update();
            form.Fonte.Update();

            rec = form.Total;

            return true;
        }

        /// <summary>
        /// Delete Funcção que elimina uma lista de registos
        /// </summary>
        /// <param name="objList">Lista de registos a eliminar</param>
        /// <returns>Lista com os registos eliminados</returns>
        public static List<object> Delete(List<object> objList)
        {
            // A null input returns null. An empty input returns an empty list.
            if (objList == null)
                return null;

            List<object> list = new List<object>();

            for (int i = 0; i < objList.Count; i++)
            {
                // Every item must be a Total, or the cast throws.
                Total item = (Total)objList[i];

                if (item.Delete())
                    list.Add(item);
            }

            // Receives both the requested list and the list of those actually deleted.
            GLOBAL.DeleteErrors.CheckErrors(MioResources.Nao_foi_possivel_eliminar_Totais_, "Nome", objList, list);

            return list;
        }
    }
}
