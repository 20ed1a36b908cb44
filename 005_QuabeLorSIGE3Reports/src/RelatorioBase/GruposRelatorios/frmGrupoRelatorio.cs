/*
 * Edits one report group in a modal dialog that hosts ucGrupoRelatorio, driven by the static
 * helpers Insert, Update, ShowReadOnly and Delete. Each helper except Delete creates a new dialog
 * and stores it in the shared static field. It then reads the record back through the
 * GrupoRelatorio property, which goes through that field. The OK button only checks the record;
 * saving happens in the helpers after ShowDialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Business.Relatorios.GrupoRelatorios;
using QuabeLor.Forms;
using QuabeLor.Forms.GLOBAL;

namespace QuabeLor.SIGE3.Reports.RelatorioBase.GruposRelatorios
{
    public partial class frmGrupoRelatorio : FormBase
    {
        private static frmGrupoRelatorio form;


        #region Constructors

        public frmGrupoRelatorio()
        {
            InitializeComponent();
            botOk.Click += botOk_Click;
        }

        /// <summary>
        /// botOk already carries DialogResult.OK from the designer, so setting it to None when
        /// CanUpdate fails keeps the dialog open while the record's own error message is shown.
        /// </summary>
        void botOk_Click(object sender, EventArgs e)
        {
            // Os campos sao obrigatórios
            if (!ucGrupoRelatorio1.GrupoRelatorio.CanUpdate())
            {
                DialogResult = DialogResult.None;
                MsgBox.Go(MsgTipo.Atencao, ucGrupoRelatorio1.GrupoRelatorio.ErrorMsg(), MsgBots.Ok);
            }
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// Reads and writes through the static form field rather than this instance, so a static
        /// helper must have assigned form first.
        /// </summary>
        public GrupoRelatorio GrupoRelatorio
        {
            get { return form.ucGrupoRelatorio1.GrupoRelatorio; }
            set { form.ucGrupoRelatorio1.GrupoRelatorio = value; }
        }

        #endregion

        #region Static functions

        public static GrupoRelatorio Insert()
        {
            form = new frmGrupoRelatorio();
            // A temporary record is stored before the dialog opens. On anything but OK it is
            // deleted and null is returned.
            form.GrupoRelatorio.InsertTemp();

            if (form.ShowDialog() != DialogResult.OK)
            {
                form.GrupoRelatorio.Delete();
                return null;
            }

            // deleted is set to 0 before Update, so the saved row carries that value.
            form.GrupoRelatorio.deleted = 0;
            form.GrupoRelatorio.Update();

            return form.GrupoRelatorio;
        }

        public static void ShowReadOnly(GrupoRelatorio r)
        {
            if (MioEnv.InDesignMode) return;
            if (r == null) return;
            form = new frmGrupoRelatorio();
            form.GrupoRelatorio = r;
            form.ReadOnly = true;

            form.ShowDialog();
        }

        /// <summary>
        /// Returns false and leaves rec untouched when rec is null or the dialog ends without OK;
        /// otherwise it saves the record and hands it back through rec.
        /// </summary>
        public static bool Update(ref GrupoRelatorio rec)
        {
            if (rec == null) return false;
            form = new frmGrupoRelatorio();
            form.GrupoRelatorio = rec;

            if (!(form.ShowDialog() == DialogResult.OK)) return false;
            form.GrupoRelatorio.Update();
            rec = form.GrupoRelatorio;
            return true;
        }

        /// <summary>
        /// Returns null for a null list. Otherwise each element is cast to GrupoRelatorio, and only
        /// those whose Delete returns true go into the result, which is passed to DeleteErrors with
        /// the full list.
        /// </summary>
        public static List<object> Delete(List<object> objList)
        {
            if (objList == null) return null;
            List<object> l = new List<object>();

            for (int i = 0; i < objList.Count; i++)
            {
                GrupoRelatorio x = (GrupoRelatorio)objList[i];
                if (x.Delete()) l.Add(x);
            }

            // Verificar se houve erros e dá a hipótese de consultar os erros
            DeleteErrors.CheckErrors("Não foi possível eliminar os seguintes Grupos de Relatorios:",
                                     "Nome", objList, l);
            return l;
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
