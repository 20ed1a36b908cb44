/*
 * Edits one sub-report field record in a modal dialog, opened by static methods for insert,
 * read-only view and update, plus a bulk delete. Each of these methods stores a new dialog in the
 * static form field before using SubRelatorio, and Insert and Update save only after the dialog
 * closes with OK.
 */
using QuabeLor.Business.Relatorios.FiltroSubReport;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;

namespace QuabeLor.SIGE3.Reports.RelatorioBase.SubRelatorios.Campos
{
    public partial class frmSubCampo : FormBase
    {
        static frmSubCampo form;
        public frmSubCampo()
        {
            InitializeComponent();

            botOk.Click += new System.EventHandler(botOk_Click);
        }

        void botOk_Click(object sender, System.EventArgs e)
        {
            // Ok already carries DialogResult.OK, so resetting it to None keeps the dialog open
            // while the record fails CanUpdate, and the record's own error text is shown.
            if (!this.ucSubCampo1.SubRelatorio.CanUpdate())
            {
                DialogResult = System.Windows.Forms.DialogResult.None;
                MsgBox.Go(MsgTipo.Critica, ucSubCampo1.SubRelatorio.ErrorMsg(), MsgBots.Ok);
            }
        }
        public SubRelatorio SubRelatorio
        {
            // Goes through the static form field rather than this instance, so it reaches the
            // dialog most recently created by a static method.
            get { return frmSubCampo.form.ucSubCampo1.SubRelatorio; }
            set { frmSubCampo.form.ucSubCampo1.SubRelatorio = value; }
        }
       
        public static SubRelatorio Insert(QuabeLor.Business.Relatorios.Relatorio r)
        {
            form = new frmSubCampo();
            
            // The temporary record exists before the dialog opens, so a cancel has to Delete it
            // and return null.
            form.SubRelatorio.InsertTemp();
            form.ucSubCampo1.SetRelatorio(r);

            if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                form.SubRelatorio.Delete();
                return null;
            }

            // On OK the record's deleted flag is cleared, it is tied to the report's ID and then
            // saved.
            form.SubRelatorio.deleted = 0;
            form.SubRelatorio.refRelatorio = r.ID;
            form.SubRelatorio.Update();
            return form.SubRelatorio;
        }

        public static void ShowReadOnly(SubRelatorio r)
        {
            if (QuabeLor.MioEnv.InDesignMode) return;
            if (r == null)
                return;
            form = new frmSubCampo();
            form.SubRelatorio = r;
            form.ReadOnly = true;
            form.ShowDialog();
        }

        public static bool Update(ref SubRelatorio rec)
        {
            if (rec == null)
                return false;
            form = new frmSubCampo();
            form.SubRelatorio = rec;
            form.ucSubCampo1.SetRelatorio(rec.Relatorio);
            if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return false;
                form.SubRelatorio.Update();
                // The control holds a clone, so the saved copy is handed back through ref; on
                // cancel rec stays as it was passed in.
                rec = form.SubRelatorio;
                return true;
            
        }

        public static System.Collections.Generic.List<object> Delete(System.Collections.Generic.List<object> objList)
        {
            if (objList == null)
                return null;

            System.Collections.Generic.List<object> list = new System.Collections.Generic.List<object>();

            for (int i = 0; i < objList.Count; i++)
            {
                SubRelatorio rs = (SubRelatorio)objList[i];
                if (rs.Delete())
                    list.Add(rs);
            }

            // Compares the requested list with the records actually deleted in order to report the
            // failures; the returned list holds only successful deletions.
            GLOBAL.DeleteErrors.CheckErrors("Não foi possível eliminar os seguintes SubRelatorios:", "Nome", objList, list);


            return list;
        }
    }
}
