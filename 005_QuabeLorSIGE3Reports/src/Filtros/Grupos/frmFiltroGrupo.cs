/*
 * Modal dialog for creating, editing, viewing and deleting FiltroGrupo records, wrapping a
 * ucFiltroGrupo editor with Ok and Cancel buttons. Each static method builds a new dialog and
 * stores it in the shared static form field, whose editor holds the record being worked on. The
 * FiltroGrupo property reads through that field. The record is validated in the Ok handler before
 * the dialog may close, and saved in the static callers only after the dialog returns OK.
 */
using System;
using System.Drawing.Printing;
using System.Windows;
using System.Windows.Forms;
using QuabeLor.Business.Relatorios.Filters;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Sige3.Business;
using QuabeLor.SIGE3.Reports.Filtros;

namespace QuabeLor.SIGE3.Reports.Filtros.Grupos
{
    public partial class frmFiltroGrupo : FormBase
    {
        /// <summary>
        /// Shared by every static entry point; each call replaces it with a fresh dialog, so it
        /// refers to the one most recently created.
        /// </summary>
        private static frmFiltroGrupo form;

        public frmFiltroGrupo()
        {
            InitializeComponent();
                // The designer already gives botOk DialogResult.OK; this handler runs on the click
                // and can veto that result.
                botOk.Click += new System.EventHandler(botOk_Click);
        }

        void botOk_Click(object sender, System.EventArgs e)
        {
            if (!ucFiltroGrupo1.FiltroGrupo.CanUpdate())
            {
                // Resetting to None keeps the dialog open, so the user can correct the record
                // after the error message.
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                MsgBox.Go(MsgTipo.ERRO, ucFiltroGrupo1.FiltroGrupo.ErrorMsg(), MsgBots.Ok);
            }
        }

        public FiltroGrupo FiltroGrupo
        {
            // Goes through the static form field rather than this instance.
            get { return form.ucFiltroGrupo1.FiltroGrupo; }
            set { form.ucFiltroGrupo1.FiltroGrupo = value; }
        }


        public static FiltroGrupo Insert()
        {
            form = new frmFiltroGrupo();
            // The record is written as a temporary row before the dialog opens, so a cancelled
            // insert has to delete it again.
            form.FiltroGrupo.InsertTemp();
            // Null comes back only when the dialog ends without OK and Delete reports success; in
            // every other case the record is marked not deleted and saved.
            if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK
                && form.FiltroGrupo.Delete())
                return null;

            form.FiltroGrupo.deleted = Deleteds.Nao;
            form.FiltroGrupo.Update();

            return form.FiltroGrupo; 
        }

        static bool CheckSecurity(FiltroGrupo d)
        {
            Boolean b;
            b = true;
            
            if (b) return true;
            ShowReadOnly(d);
            return false;
        }

        public static void ShowReadOnly(FiltroGrupo d)
        {
            // Returns without showing anything in the designer or when there is no record.
            if (MioEnv.InDesignMode) return;
            if (d == null) return;
            form = new frmFiltroGrupo();
            form.FiltroGrupo = d;
            form.ReadOnly = true;
            form.ShowDialog();
        }

        public static bool Update(ref FiltroGrupo rec)
        {
            if (rec == null) return false;
            if (!CheckSecurity(rec)) return false;

            form = new frmFiltroGrupo();
            // The editor stores a clone, so the caller's record stays as it was unless the dialog
            // ends in OK and rec is replaced.
            form.FiltroGrupo = rec;
            if (!(form.ShowDialog() == System.Windows.Forms.DialogResult.OK)) return false;

            form.FiltroGrupo.Update();


            rec = form.FiltroGrupo;
            return true;
        }


        public static System.Collections.Generic.List<object> Delete(System.Collections.Generic.List<object> objList)
        {
            if (objList == null) return null;

            System.Collections.Generic.List<object> list = new System.Collections.Generic.List<object>();

            // Each item is cast to FiltroGrupo, and only those whose Delete returns true go into
            // the returned list; both lists are then handed to CheckErrors with the message and
            // the Nome column.
            for (int i = 0; i < objList.Count; i++)
            {
                FiltroGrupo li = (FiltroGrupo)objList[i];
                if (li.Delete()) list.Add(li);
            }
            GLOBAL.DeleteErrors.CheckErrors("Não foi possível eliminar os seguintes FiltroGrupos:", "Nome", objList, list);
            return list;
        }
    }
}
