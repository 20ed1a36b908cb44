/*
 * Exports user and access records to TempoReal2000 from a modal form. Run builds the form, calls
 * CarregaDatas to seed the date range and _upd from the last entry of the export log, then shows
 * it. On Exportar, the click handler may first set up a SQL connection through CDB.Init, then
 * creates an ExportTempoReal bound to the result list view and start-date picker and runs the user
 * export before the access export, stopping at the first one that reports failure. The two radio
 * buttons in the access group only switch the date controls on or off.
 */
using System;
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Business.Tr2000;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Strings;
using QuabeLor.Types.Enums;
using QuabeLor.Sige3.Business;
using QuabeLor.Business;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Data.Access;
using QuabeLor.Partners.TempoReal2000.Perfis;
using System.Data.SqlClient;

namespace QuabeLor.Partners.TempoReal2000
{
    public partial class frmExportTempoReal : FormMioBase
    {
        private string _mensagemerro = "";

        #region Datas
        /// <summary>
        /// Timestamp taken from the last export log entry and passed to ExportaUtilizadores. Only
        /// CarregaDatas sets it, so without that call it keeps the time the form was created.
        /// </summary>
        DateTime _upd = DateTime.Now;
        #endregion
        #region Construtor
        public frmExportTempoReal()
        {
            InitializeComponent();
            mioBotCancelar.Icone = QuabeLor.Resources.Resources.GetIcon("Cancel");
            mioBotExportar.Icone = QuabeLor.Resources.Resources.GetIcon("icon_ok");

            // Clears the list view, then replaces the designer's fixed Portuguese captions with
            // localized resource strings.
            this.miolvInfo.Items.Clear();

            //Form
            this.mioGroupBox1.Text = MioResources.Exportacao_de_ponto_;
            this.lbDe.Text = MioResources.De + ":";
            this.lbA.Text = MioResources.A;
            this.mioRBTodos.Text = MioResources.Todos_os_acessos;
            this.mioRBEntredatas.Text = MioResources.Entre_datas;
            this.mioBotCancelar.Text = MioResources.Cancel;
            this.Total.Text = MioResources.Total;
            this.Processados.Text = MioResources.Processados;
            this.Obs.Text = MioResources.Obs;
            this.mioBotExportar.Text = MioResources.Exportar;

            this.mioGroupBox2.Text = MioResources.ExportacaoUtilizadores;
            this.miorbTodosUtilizadores.Text = MioResources.Atualizar_todos_os_utilizadores;
            this.miorbUtilizadorAlterado.Text = MioResources.Atualizar_utilizadores_alterados;
            this.miobtConfiguracao.Text = MioResources.Configuracoes;
            
            this.Text = MioResources.Exportar_acessos_tempoReal2000;
        }
        #endregion
        #region Eventos
        /// <summary>
        /// Runs on any change to this button's checked state, not only when it becomes checked.
        /// </summary>
        private void mioRBEntredatas_CheckedChanged(object sender, EventArgs e)
        {
            this.lbA.Enabled = true;
            this.lbDe.Enabled = true;
            this.mioDPInicio.Enabled = true;
            this.mioDPfim.Enabled = true;
        }

        private void mioRBTodos_CheckedChanged(object sender, EventArgs e)
        {
            this.lbA.Enabled = false;
            this.lbDe.Enabled = false;
            this.mioDPInicio.Enabled = false;
            this.mioDPfim.Enabled = false;
        }

        #endregion
        #region Acções

        /// <summary>
        /// Uses the last item of the loaded log list. Its DataFim becomes the start date, so a new
        /// export picks up where that one ended. With an empty log, both dates are set to now and
        /// _upd to 1 January 1900.
        /// </summary>
        public void CarregaDatas()
        {
            Tr2000ExportarLogList lisTr000 = new Tr2000ExportarLogList(Sige3AppBase.Database);
            lisTr000.SelectAll();
            if (lisTr000.Count > 0)
            {
                this.mioDPInicio.Value = lisTr000[lisTr000.Count - 1].DataFim;
                this.mioDPfim.Value = System.DateTime.Now;
                _upd = lisTr000[lisTr000.Count - 1].UPD;
            }
            else
            {
                this.mioDPInicio.Value = System.DateTime.Now;
                this.mioDPfim.Value = System.DateTime.Now;
                _upd = new DateTime(1900, 1, 1);
            }
        }

        /// <summary>
        /// Disables the button and shows a wait cursor while the export runs.
        /// </summary>
        private void mioBotExportar_Click(object sender, EventArgs e)
        {
            this.mioBotExportar.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            this.miolvInfo.Items.Clear();
            //----------------------------------------------------
            if (MioApplication.SIGE.Params.Integracoes.TR2000.TRusasql)
            {
                //----------------------
                //Connect String
                //----------------------
                var connectString = MioApplication.SIGE.Params.Integracoes.ConectTr2000;
                // Falls back to a built-in default connection string when the configured one is
                // empty.
                if (String.IsNullOrEmpty(connectString))
                    connectString = "Server=.\\sqlexpress;database=Tr2000;User ID=sigeadmin;Password=PASSWORD_PLACEHOLDER";
                //----------------------
                CDB.Init("System.Data.SqlClient", connectString);
            }
            //----------------------------------------------------
            ExportTempoReal exp = new ExportTempoReal(this.miolvInfo, this.mioDPInicio);

            // Users are exported first, with the "all users" choice and _upd. A false result shows
            // a message and ends the click.
            if (!exp.ExportaUtilizadores(this.miorbTodosUtilizadores.Checked,_upd))
            {
                MessageBox.Show(MioResources.Existem_problemas_config_export_util_temporeal);
                this.Cursor = Cursors.Default;
                return;
            }
            // Runs only after the user export succeeds. It receives both picker dates plus the
            // state of both radio buttons, so the exporter decides whether the range applies.
            if (!exp.ExportaBiometria(
                    this.mioDPInicio.Value,
                    this.mioDPfim.Value,
                    this.mioRBTodos.Checked,
                    this.mioRBEntredatas.Checked))
            {
                MessageBox.Show(MioResources.Existem_problemas_config_export_acessos_temporeal);
                this.Cursor = Cursors.Default;
                return;
            }
            this.Cursor = Cursors.Default;
            MessageBox.Show(MioResources.Exportacao_efetuada_com_sucesso);
            this.mioBotExportar.Enabled = true;
        }

        /// <summary>
        /// Entry point: CarregaDatas must run before ShowDialog so the pickers and _upd hold
        /// log-based values.
        /// </summary>
        public static void Run()
        {
            frmExportTempoReal frm = new frmExportTempoReal();
            frm.CarregaDatas();
            frm.ShowDialog();
        }

        private void mioBotCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void miobtConfiguracao_Click(object sender, EventArgs e)
        {
            // Opens the TempoReal2000 profile list through lvTR2000Perfis.ShowAll.
            lvTR2000Perfis.ShowAll();
        }
        #endregion
    }
}
