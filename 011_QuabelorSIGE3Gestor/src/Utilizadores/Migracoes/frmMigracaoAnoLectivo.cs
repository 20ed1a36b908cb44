/*
 * Runs a three-page wizard that moves the selected users' school-year records from one year to
 * another. The constructor fills both year combos and pre-selects a pair around the active year.
 * Showing the users page passes the "from" year to the user selector and reloads it, and showing
 * the last page runs the migration with a progress bar. The users page handler reads the static
 * form field, so the form must be opened through Run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Data;
using QuabeLor.Business;
using QuabeLor.Forms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Strings;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;


namespace QuabeLor.SIGE3.Gestor.Utilizadores.Migracoes
{
    public partial class frmMigracaoAnoLectivo : FormMioBase
    {
        /// <summary>
        /// Holds the user selector's selection when the migration starts.
        /// </summary>
        private UilizadorMegaGroup _Seleccao;

        public static frmMigracaoAnoLectivo form;

        public frmMigracaoAnoLectivo()
        {
            InitializeComponent();
            InitAnosLectivos();
            InitPages();
            AtribuirNomes();
        }

        private void InitAnosLectivos()
        {
            AnoLectivoList list = AnoLectivoList.SelectAll(Sige3AppBase.Database);
            CAnoDe.DisplayMember = "Nome";
            CAnoDe.ValueMember = "ID";
            CAnoDe.DataSource = list;
            // The "to" combo gets its own list with the same entries as the "from" combo.
            AnoLectivoList listPara = new AnoLectivoList(Sige3AppBase.Database);
            listPara.AddRange(list);
            CAnoPara.DisplayMember = "Nome";
            CAnoPara.ValueMember = "ID";
            CAnoPara.DataSource = listPara;

            int indexPara = -1;
            int indexDe = -1;

            if (list.Count > 1)
            {
                // There is no break, so the lowest-index active year sets the result. With three
                // years and index 2 active, From is 1 and To is 2. With index 0 active, From is 0
                // and To is 1. With no active year, both stay -1 and nothing is selected.
                for (int i = list.Count - 1; i >= 0; i--)
                {
                    if (list[i].Activo)
                    {
                        if (i < list.Count - 1)
                        {
                            indexDe = i;
                            indexPara = i + 1;
                        }
                        else
                        {
                            indexDe = i - 1;
                            indexPara = i;
                        }
                    }
                }
                CAnoDe.SelectedIndex = indexDe;
                CAnoPara.SelectedIndex = indexPara;
            }
        }

        private void AtribuirNomes()
        {
            mioWizard1.FecharName = MioResources.Fechar;
            mioWizardHeader1.Description = MioResources.AnosLectivos;
            mioWizardHeader1.Title = MioResources.MigracaoAnoLectivo;
            mioPageUtilizadores.Title = MioResources.SelecaoUtilizadores;
            mioPageProcessar.Title = MioResources.Migracao;
            mioLabel1.Text = MioResources.Processamento;
            this.Text = MioResources.MigracaoAnoLectivo;
        }

        internal void InitPages()
        {
            mioPageProcessar.ShowFromNext += new System.EventHandler(mioPageProcessar_ShowFromNext);
        }

        /// <summary>
        /// Next and Back are turned off before migrating. Only Next is turned back on when Migrar
        /// finishes.
        /// </summary>
        void mioPageProcessar_ShowFromNext(object sender, EventArgs e)
        {
            mioWizard1.NextEnabled = false;
            mioWizard1.BackEnabled = false;
            Migrar();
        }

        void Migrar()
        {
            _Seleccao = userSelector1.Seleccao;
            UtilizadorList list = _Seleccao.GetAllUsers();
            // The extra step is reached only by the final assignment after the loop.
            mpbProcessamento.Maximum = list.Count + 1;
            UtilizadorAnoLectivo utilAno;
            Utilizador user;
            for (int i = 0; i < list.Count; i++)
            {
                user = list[i];
                AnoLectivo anoDe = CAnoDe.GetSelected<AnoLectivo>();
                AnoLectivo anoPara = CAnoPara.GetSelected<AnoLectivo>();
                // Users with no record for the "from" year are skipped.
                utilAno = UtilizadorAnoLectivoList.SelectByUtilizadorAnoLectivo(Sige3AppBase.Database, user.ID, anoDe.ID);
                if (utilAno == null)
                {
                    continue;
                }                
                UtilizadorAnoLectivo utilAnoPara = UtilizadorAnoLectivoList.GetByForcedUserAno(user.ID, anoPara.ID);                
                // The "from" record keeps its own data but takes the year reference and ID of the
                // "to" record. UpdateOrInsert then writes that data under the "to" identity.
                utilAno.refAnoLectivo = utilAnoPara.refAnoLectivo;
                utilAno.ID = utilAnoPara.ID;
                utilAno.UpdateOrInsert();
                mpbProcessamento.Value = i;
                miolbInfo.Text = user.NomeCompleto;
                // Lets the label and progress bar repaint during the loop.
                MioApplication.DoEvents();
            }
            miolbInfo.Text = "";
            mpbProcessamento.Value = mpbProcessamento.Maximum;
            mioWizard1.NextEnabled = true;
        }

        
        internal void InitUserSelect()
        {
            userSelector1.Load();
        }

        public static DialogResult Run()
        {
            // Stores the instance in the static field that the users page handler uses.
            form = new frmMigracaoAnoLectivo();
            form.InitUserSelect();           
            return form.ShowDialog();
        }
                

        void mioPageUtilizadores_ShowFromNext(object sender, EventArgs e)
        {
            // Limits the user selector to the year chosen in "De" before it reloads.
            userSelector1.AnoLectivoSelecionado = CAnoDe.GetSelected<AnoLectivo>();
            form.InitUserSelect();
        }
    }
}
