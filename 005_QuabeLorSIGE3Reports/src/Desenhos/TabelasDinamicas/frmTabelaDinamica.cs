/*
 * Modal dialog that inserts, edits or shows a report group (Grupo) through the embedded
 * ucTabelaDinamica control, and also deletes groups in batches. Insert, Update and ShowReadOnly
 * each create a new dialog in the shared static field, give it a Grupo, show it and, on OK, save
 * the edited copy. The Grupo property reads and writes through that static field, so it reaches
 * the most recently created dialog.
 */
using System.Collections.Generic;
using QuabeLor.Business.Relatorios.Grupos;
using QuabeLor.Forms;
using QuabeLor.Forms.GLOBAL;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas
{
    public partial class frmTabelaDinamica : FormBase
    {
        static frmTabelaDinamica form;

        public frmTabelaDinamica()
        {
            InitializeComponent();

            botOk.Click += botOk_Click;
            botCancel.Text = MioResources.Cancel;
            botOk.Text = MioResources.Ok;
            Text = MioResources.Tabela_dinamica;
        }

        /// <summary>
        /// The Ok button carries DialogResult.OK, so setting None here keeps the dialog open after
        /// the error, letting the user correct the group.
        /// </summary>
        void botOk_Click(object sender, System.EventArgs e)
        {
            if (!ucTabelaDinamica1.Grupo.CanUpdate())
            {
                DialogResult = System.Windows.Forms.DialogResult.None;

                MsgBox.Go(MsgTipo.Erro, ucTabelaDinamica1.Grupo.ErrorMsg(), MsgBots.Ok);
            }
        }

        public Grupo Grupo
        {
            get
            {
                return form.ucTabelaDinamica1.Grupo;
            }
            set
            {
                form.ucTabelaDinamica1.Grupo = value;
            }
        }

        /// <summary>
        /// Reading Grupo on a new dialog makes the control create a fresh active Grupo, which
        /// InsertTemp stores before the dialog opens. On cancel that temporary record is deleted
        /// and null returned. On OK it is activated, given the report's next level and saved.
        /// </summary>
        public static Grupo Insert(QuabeLor.Business.Relatorios.Relatorio r)
        {
            form = new frmTabelaDinamica();
            form.Grupo.InsertTemp();

            form.ucTabelaDinamica1.SetRelatorio(r);

            if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                form.Grupo.Delete();
                return null;
            }

            form.Grupo.deleted = QuabeLor.Data.Deleteds.Activo;
            form.Grupo.Nivel = GrupoList.GetNextLevel(r);
            form.Grupo.Update();
            return form.Grupo;
        }

        public static void ShowReadOnly(Grupo r)
        {
            if (MioEnv.InDesignMode)
                return;

            if (r == null)
                return;

            form = new frmTabelaDinamica();
            form.Grupo = r;
            form.ReadOnly = true;

            form.ShowDialog();
        }

        /// <summary>
        /// Edits are made on a clone, so a cancel leaves rec untouched. On OK the saved clone
        /// replaces the caller's reference.
        /// </summary>
        public static bool Update(ref Grupo rec)
        {
            if (rec == null)
                return false;

            form = new frmTabelaDinamica();
            form.Grupo = rec;

            if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return false;
            form.Grupo.Update();
            rec = form.Grupo;
            return true;
        }

        /// <summary>
        /// Returns only the groups whose Delete succeeded, and CheckErrors compares them with
        /// objList to report the rest by Nome. A null list returns null.
        /// </summary>
        public static List<object> Delete(List<object> objList)
        {
            if (objList == null)
                return null;

            var IDsels = new List<object>();

            for (int i = 0; i < objList.Count; i++)
            {
                Grupo rec = (Grupo)objList[i];

                if (rec.Delete())
                    IDsels.Add(rec);
            }
            DeleteErrors.CheckErrors(MioResources.Nao_foi_possivel_eliminar_Grupos_, "Nome", objList, IDsels);
            return IDsels;
        }
    }
}
