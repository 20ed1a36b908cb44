/*
 * Shows one Relatorio in a modal dialog to create, edit or view it, and deletes lists of them.
 * Each static entry point builds a new form, stores it in the shared static field and works
 * through it. The Relatorio property also reads that static field rather than the instance, so it
 * reflects the form created last. The OK click check keeps the dialog open when the record refuses
 * to update.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.GrupoRelatorios;
using QuabeLor.Forms;
using QuabeLor.Forms.GLOBAL;

namespace QuabeLor.SIGE3.Reports.RelatorioBase
{
    public partial class frmRelatorio : FormBase
    {
        static frmRelatorio form;

        public frmRelatorio()
        {
            // Initialize.
            InitializeComponent();

            // Attach the event.
            this.botOk.Click += new EventHandler(botOk_Click);
        }

        // Event handler.
        private void botOk_Click(object sender, EventArgs e)
        {
            // The designer gives the OK button DialogResult.OK, which WinForms assigns to the form
            // before Click fires. Resetting it to None here cancels the close so the user can
            // correct the data named in the message.
            if (!this.ucRelatorio1.Relatorio.CanUpdate())
            {
                this.DialogResult = DialogResult.None;
                MsgBox.Go(MsgTipo.Atencao, this.ucRelatorio1.Relatorio.ErrorMsg(), MsgBots.Ok);
            }
        }

        public Relatorio Relatorio
        {
            get { return form.ucRelatorio1.Relatorio; }
            set { form.ucRelatorio1.Relatorio = value; }
        }

        public static Relatorio Insert(GrupoRelatorio gr)
        {
            form = new frmRelatorio();
            // A temporary record is inserted before the dialog is shown, so cancelling has to
            // delete it, and accepting sets deleted to No and saves it.
            form.Relatorio.InsertTemp();
            form.ucRelatorio1.SetGrupoRelatorio(gr);

            // When the dialog is not OK, the temporary record is deleted and null is returned;
            // otherwise the record is marked not deleted and saved.
            if (form.ShowDialog() != DialogResult.OK)
            {
                form.Relatorio.Delete();
                return null;
            }

            form.Relatorio.deleted = Data.Deleteds.No;
            form.Relatorio.Update();

            return form.Relatorio;
        }

        public static void ShowReadOnly(Relatorio r)
        {
            if (QuabeLor.CalteviaEnv.InDesignMode) return;
            if (r == null) return;

            form = new frmRelatorio();
            form.Relatorio = r;
            form.ReadOnly = true;
            form.ShowDialog();
        }

        public static bool Update(ref Relatorio rec)
        {
            if (rec == null) return false;

            form = new frmRelatorio();
            form.Relatorio = rec;

            // rec is replaced only after OK and a save. On cancel it is left untouched and false
            // is returned.
            if (form.ShowDialog() != DialogResult.OK) return false;

            form.Relatorio.Update();

            rec = form.Relatorio;
            return true;
        }

        public static List<object> Delete(List<object> objList)
        {
            if (objList == null) return null;
            List<Relatorio> deletedRelatorios = new List<Relatorio>();

            for (int x = 0; x < objList.Count; x++)
            {
                // Every item must be a Relatorio or the cast throws. The result holds only the
                // items whose Delete returned true, and both the full list and that subset go to
                // DeleteErrors with the heading text and the "Nome" column.
                Relatorio r = (Relatorio)objList[x];
                if (r.Delete()) deletedRelatorios.Add(r);
            }

            DeleteErrors.CheckErrors("Não foi possível eliminar os seguintes Relatorios:", "Nome", objList, deletedRelatorios);
            return new List<object>(deletedRelatorios);
        }
    }
}
