/*
 * Lists the students who can be turned into clients and, for each selected one, creates a client
 * record and links it to the student as a dependant at 100%. The grid is filled on a background
 * thread started when the form is shown, so every control update there goes through Invoke.
 * Processing runs on the UI thread: it creates the records one by one, advances the progress bar,
 * rebinds the grid without the students that succeeded, and then reports any errors together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Terceiros;
using QuabeLor.Business.Terceiros.CondicoesPagamentos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Types;
using DataGridViewRow = System.Windows.Forms.DataGridViewRow;
using Enums2 = QuabeLor.Types.Enums2;
using MioResources = QuabeLor.Strings.MioResources;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Tools.UsersToClients
{
    public partial class frmConverterToCliente : FormBase
    {
        /// <summary>
        /// Backing field for HasStartedProcess. Always set it through the property so that the
        /// button state changes with it.
        /// </summary>
        private bool _hasStartedProcess;

        public frmConverterToCliente()
        {
            InitializeComponent();
            // The thread starts only after Shown because the Invoke calls in LoadGrid need the
            // control handles to exist.
            Shown += (s, e) => new System.Threading.Thread(LoadGrid).Start();
        }

        private void MostrarLoading(bool mostrar)
        {
            if (loadingPanel != null && !loadingPanel.IsDisposed)
                loadingPanel.Invoke(new MethodInvoker(() => loadingPanel.Visible = mostrar));
        }

        /// <summary>
        /// Runs off the UI thread. It keeps a student only if they have no dependants yet, have a
        /// record for the current school year and have a class. Students that fail any of these
        /// checks are left out of the grid.
        /// </summary>
        private void LoadGrid()
        {
            SetButtonEnabled(false);
            MostrarLoading(true);
            // Cached here for CriarTerceiroFromUser, which looks up the ledger account for each
            // new client.
            ListaPlanos = PlanoList.SelectAll(Sige3AppBase.Database);
            List<Utilizador> bindingList = new List<Utilizador>();

            foreach (Utilizador utilizadore in UtilizadorList.MegaGroupSoAlunos().GetAllUsers())
            {
                TerceiroDependenteList dependentes = TerceiroDependenteList.GetByUser(utilizadore);
                UtilizadorAnoLectivo aux =
                    UtilizadorAnoLectivoList.SelectByUtilizadorAnoLectivo(Sige3AppBase.Database, utilizadore.ID,
                        Sige3AppBase.AnoLectivoID);
                if (dependentes.Count == 0 && aux != null && utilizadore.Turma != null)
                {
                    bindingList.Add(utilizadore);
                }
            }

            if (cDataGrid1 != null && !cDataGrid1.IsDisposed)
                cDataGrid1.Invoke(new MethodInvoker(() => cDataGrid1.DataSource = bindingList));
            MostrarLoading(false);
            SetButtonEnabled(true);
        }

        public static DialogResult Run()
        {
            var frm = new frmConverterToCliente();
            return frm.ShowDialog();
        }

        private void cButton1_Click(object sender, EventArgs e)
        {
            // Stops a second run from starting while one is already in progress.
            if (HasStartedProcess) return;

            CondicaoPagamentoList cPList = new CondicaoPagamentoList(Sige3AppBase.Database);
            cPList.SelectAll();

            // CriarTerceiroFromUser takes the first payment condition it finds, so at least one
            // must exist.
            if (cPList.Count == 0)
            {
                MsgBox.ShowError("Tem de criar uma Condição Pagamento");
                return;
            }

            if (cDataGrid1.Selecteds.Count == 0)
            {
                MsgBox.ShowError(MioResources.Tem_de_escolher_pelo_menos_um_utilizador);
                return;
            }

            Process(cDataGrid1.Selecteds);
        }

        protected bool HasStartedProcess
        {
            get
            {
                return _hasStartedProcess;
            }
            set
            {
                SetButtonEnabled(!value);
                _hasStartedProcess = value;
            }
        }

        private void SetButtonEnabled(bool enabled)
        {
            cButton1.Invoke(new MethodInvoker(() => cButton1.Enabled = enabled));
        }

        private void Process(ICollection list)
        {
            // This copy ends up holding only the students that were processed without error. Those
            // are then removed from the grid.
            List<object> items = new List<object>(list.Count);
            foreach (object obj in list)
            {
                items.Add(obj);
            }

            List<string> erros = new List<string>();
            List<Utilizador> grid = (List<Utilizador>)cDataGrid1.DataSource;

            mioProgressBar1.Maximum = list.Count;

            HasStartedProcess = true;
            mioProgressBar1.Value = 0;
            // Lets the disabled button and the reset progress bar repaint before the blocking loop
            // begins.
            Application.DoEvents();
            foreach (Utilizador item in list)
            {
                int errosAntes = erros.Count;
                CriarCliente(item, erros);
                // A new entry in the error list means this student failed, so it is dropped from
                // the copy and stays in the grid.
                if (erros.Count > errosAntes)
                    items.Remove(item);

                mioProgressBar1.Value++;
            }

            cDataGrid1.DataError += cDataGrid1_DataError;
            cDataGrid1.ClearSelection();
            List<Utilizador> src = new List<Utilizador>();
            src.AddRange(grid);
            // Example: three students are selected and one fails. The copy then holds the other
            // two, and they are removed from the grid. The failed student and any unselected
            // students remain.
            src.RemoveAll(items.Contains);

            cDataGrid1.DataSource = src;
            HasStartedProcess = false;

            if (erros.Count > 0)
                MsgBox.Go(MsgTipo.ERRO, MioResources.ProcessadoComErros + Environment.NewLine + String.Join(Environment.NewLine, erros.ToArray()), MsgBots.Ok);
            else
                MsgBox.ShowInfo(MioResources.ProcessadoComSucesso);
        }

        private void cDataGrid1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Suppresses the grid's exception dialog while the data source is being replaced.
            e.ThrowException = false;
        }

        private void CriarCliente(Utilizador item, List<string> listErros)
        {
            Terceiro terceiro = CriarTerceiroFromUser(item);
            if (!terceiro.NoError)
            {
                listErros.Add("Erro ao adicionar \"" + item.DisplayName + "\": " + terceiro.ErrorMsg());
                return;
            }
            // Only runs when the insert succeeded. The new client becomes the student's dependant
            // with 100%.
            item.Dependentes.Add(TerceiroDependente.SetDependente(terceiro, item, percent: 100));
        }

        private Terceiro CriarTerceiroFromUser(Utilizador item)
        {
            CondicaoPagamentoList cList = new CondicaoPagamentoList(item.Database);
            cList.SelectAll();

            Terceiro t = new Terceiro(Sige3AppBase.Database);
            t.Nome = item.Nome;
            t.NIF = item.NContribuinte;
            t.Morada = item.Morada;
            t.CodigoPostal = item.CodigoPostal;
            // An empty or null student code becomes "". The check below then gives it a newly
            // generated code.
            t.Codigo = !string.IsNullOrEmpty(item.Codigo)
                ? item.Codigo
                : "";
            t.Telefone = item.Telemovel;
            t.Localidade = item.Localidade;
            t.email = item.Email;
            t.refCondicaoPagamento = cList[0].CondicaoPagamentoID;

            if (String.IsNullOrEmpty(t.Codigo))
                t.Codigo = Terceiro.GetNewCodigo();

            // The ledger account is built from the client account prefix in the accounting
            // parameters and the student's name.
            t.refPlano = ListaPlanos.GetForcedCodigo(true,
                Terceiro.GetCodigo(
                    MioApplication.SIGE.Params.Contabilidade.ContaClientePrefix),
                item.Nome,
                Enums2.PlanoTipos.Cliente).ID;
            t.Insert();
            return t;
        }

        public PlanoList ListaPlanos { get; set; }
    }
}
