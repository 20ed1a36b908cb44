/*
 * Edits a third party (Terceiro) in a tabbed ItemViewer dialog covering personal data, accounting,
 * dependants, direct debit and observations. The static entry points open the form, DataBind binds
 * each control to Item and rebuilds the toolbar according to the item's Estado, and Save checks
 * for a duplicate NIF, fills in country, type and account before calling base.Save and logging the
 * change. The static field terceiro hands the saved item back to CreateNew once the dialog has
 * closed. The NIF and phone boxes accept digits only, enforced both on key press and on text
 * change.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms;
using QuabeLor.Security;
using QuabeLor.Business.Terceiros;
using QuabeLor.Data;
using QuabeLor.Business.Terceiros.CondicoesPagamentos;
using QuabeLor.Strings;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Licences;
using System.Xml.Linq;
using QuabeLor.Partners.DRARAFEN;
using QuabeLor.Business.Utilizadores;
using QuabeLor.SIGE3.Gestor.Utilizadores.PIN;
using QuabeLor.Business;
using QuabeLor.SIGE3.Gestor.Utilizadores;
using BusinessLayer.ViewModels;
using QuabeLor.ActivityLogs;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;

namespace QuabeLor.SIGE3.Gestor.Terceiros
{
    public partial class ivTerceiro : ItemViewer
    {
        /// <summary>
        /// Static, so every instance shares it: the constructor resets it to a fresh Terceiro, Save
        /// sets it to the saved Item on success or to null when the user declines a duplicate NIF,
        /// and CreateNew reads it after the dialog returns.
        /// </summary>
        static Terceiro terceiro;

        public ivTerceiro()
        {
            InitializeComponent();

            Title = MioResources.Cliente;

            Action = SecurityNS.Securities.Financeiro.TerceirosClientes;
            // Double-clicking a dependant reuses the Abrir Ficha handler, which returns early when
            // no row is selected.
            lbDependentes.DoubleClick += new EventHandler(btnAbrirFicha_Click);

            AtribuirNomes();
            // KeyPress blocks typed non-digits, and TextChanged empties the whole box when text
            // with any non-digit arrives some other way; pasting "12 34", for example, leaves the
            // box empty rather than "1234".
            txtNif.OnlyNumbers = true;
            txtTelefone.OnlyNumbers = true;
            txtNif.TextChanged += new EventHandler(txtBox_TextChanged);
            txtNif.KeyPress += new KeyPressEventHandler(txtBox_KeyPress);
            txtTelefone.TextChanged += new EventHandler(txtBox_TextChanged);
            txtTelefone.KeyPress += new KeyPressEventHandler(txtBox_KeyPress);

            terceiro = new Terceiro(Sige3AppBase.Database);

        }

        /// <summary>
        /// Replaces designer texts with resource strings; labels not set here, such as cLabel2,
        /// cLabel17 and cLabel18, keep their designer text.
        /// </summary>
        private void AtribuirNomes()
        {
            cLabel1.Text = MioResources.Codigo;
            tabDadosPessoais.Text = MioResources.DadosPessoais;
            btnTransfDepen.Text = MioResources.TransferirDependentes;
            cLabel10.Text = MioResources.Telefone;
            cLabel9.Text = MioResources.NIF;
            cLabel8.Text = MioResources.Email;
            cLabel7.Text = MioResources.País;
            cLabel6.Text = MioResources.Localidade;
            cLabel5.Text = MioResources.CodPostal;
            cLabel4.Text = MioResources.Morada;
            cLabel3.Text = MioResources.Nome;
            tabContabilidade.Text = MioResources.Contabilidade;
            btPedirReferencia.Text = MioResources.PedirReferencia;
            cLabel14.Text = MioResources.Referencia_MB;
            chkDebitoDireto.Text = MioResources.DebitoDireto;
            cLabel13.Text = MioResources.ModoPagamento;
            chkEmailFaturas.Text = MioResources.EnvioFaturasPorEmail;
            cLabel12.Text = MioResources.Conta;
            cLabel11.Text = MioResources.CondicoesPagamento;
            tabDependentes.Text = MioResources.Dependentes;
            btnAbrirFicha.Text = MioResources.AbrirFicha;
            tabDebitoDireto.Text = MioResources.DebitoDireto;
            cLabel16.Text = MioResources.Autorizacao;
            cLabel15.Text = MioResources.IBAN;
            tabPage1.Text = MioResources.Observacoes;
            cBIC.Text = MioResources.BIC;
            cDataAuto.Text = MioResources.DataAutorizacao;
            lbIBANEntidade.Text = MioResources.IBAN_Entidade;

        }


        /// <summary>
        /// Typed view of base.Item; the as-cast yields null when the base item is not a Terceiro.
        /// </summary>
        public Terceiro Item
        {
            get { return base.Item as Terceiro; }
            set { base.Item = value; }
        }


        /// <summary>
        /// Returns the shared static field rather than t, so after an OK result the caller receives
        /// whatever the last successful Save stored there, and null for any other result.
        /// </summary>
        public static Terceiro CreateNew(Terceiro t)
        {
            DialogResult r = ItemViewer.ShowForm<ivTerceiro>(t);
            return r != DialogResult.OK ? null : terceiro;
        }

        /// <summary>
        /// Same dialog as Show, but the DialogResult is discarded.
        /// </summary>
        public static void ShowTerceiro(Terceiro t)
        {

            ItemViewer.ShowForm<ivTerceiro>(t);

        }

        public static DialogResult Show(Terceiro user)
        {
            return ItemViewer.ShowForm<ivTerceiro>(user);
        }

        /// <summary>
        /// The first tab is selected before base.OnLoad runs; afterwards a read access is logged
        /// with the item ID, so Item must already be set.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            cTabControl1.SelectedIndex = 0;
            base.OnLoad(e);
            RegistoAcessoInformacaoHelper.LogRead<Terceiro>(ActivityType.Leitura, Item.ID.ToString(), Item);
        }

        /// <summary>
        /// base.DataBind runs first, then the bindings below. A new item (ID 0) gets a generated
        /// code before txtCodigo is bound, so the box shows it.
        /// </summary>
        protected override void DataBind()
        {
            base.DataBind();

            // The SAP code labels are shown only for one licence SYSID, but the ExternalID binding
            // is made for every licence.
            lCodigoSAP.Visible = Licenca.SYSID == "EFANORBA";
            CodigoSAP.Visible = Licenca.SYSID == "EFANORBA";
            CodigoSAP.Bind(Item, "ExternalID");

            if (Item != null && Item.ID == 0)
                Item.Codigo = Business.Terceiros.Terceiro.GetNewCodigo();

            // The direct-debit tab starts hidden when inactive; chkDebitoDireto_CheckedChanged
            // puts it back when the box is checked.
            if (!Item.DebitoDirectoActivo)
                cTabControl1.TabPages.Remove(tabDebitoDireto);

            txtObservacoes.Bind(Item, "Observacoes");
            txtCodigo.Bind(Item, "Codigo");


            cbIbanEntidae.Bind<IbanEntidadeList>(Item, "refIBANEntidade");

            DadosPessoais();
            Contabilidade();


            // For this licence a country combo takes txtPais's place at the same Top; txtPais
            // stays bound to Pais, and an empty Pais is preselected as "Portugal".
            if (Licenca.SYSID == "EFANORBA"){
                string pais = Item.Pais;
                if (string.IsNullOrEmpty(pais))
                    pais = "Portugal";

                
                
                // FindStringExact returns -1 when the stored name is not in the list. That leaves
                // nothing selected, and Save then keeps the stored Pais.
                cbPais.DataSource = CarregarPaises();
                int itemIndex = cbPais.FindStringExact(pais);
                cbPais.SelectedIndex = itemIndex;
                cbPais.Top = txtPais.Top;
                txtPais.Visible = false;
                cbPais.Visible = true;
            }

            // Shown as plain text rather than bound; empty when there is no Conta yet, which Save
            // then creates.
            tbConta.Text = Item.Conta != null ? Item.Conta.Nome: "";

            // Clearing first keeps a repeated DataBind from stacking commands. The PIN command is
            // always added; inactive items get erase-data and activate, all others get current
            // account and deactivate, each tied to a security action name.
            this.Tools.Items.Clear();

            this.AddCommand<Terceiro>(MioResources.PIN_Utilizador, Resources.Properties.Resources.editar, GerirPinUser, SecurityNS.Securities.Utilizadores.PIN.ActionName, "");

            if (Item != null && Item.Estado == TerceiroEstados.Inactivo)
            {
                this.AddCommand<Terceiro>(MioResources.Apagar_dados_pessoais, Resources.Properties.Resources.limpar_renovar_inscr, OfuscarUtilizador, SecurityNS.Securities.Utilizadores.ApagarDadosUtilizador.ActionName, "");
                this.AddCommand<Terceiro>(MioResources.Ativar_Terceiro, Resources.Properties.Resources.LockOpen, AtivarTerceiro, SecurityNS.Securities.Utilizadores.AtivarDesativarTerceiro.ActionName, "");
            }
            else
            {
                this.AddDialogCommand<Terceiro>(MioResources.Contacorrente, Resources.Properties.Resources.ContaCorrente, ShowPlanos, SecurityNS.Securities.Financeiro.Contas.PlanoContas.ActionName, "");
                this.AddCommand<Terceiro>(MioResources.Desativar_terceiro, Resources.Properties.Resources.LockClose, DesativarTerceiro, SecurityNS.Securities.Utilizadores.AtivarDesativarTerceiro.ActionName, "");

            }

            LoadDependentes();
            DebitoDireto();


            // The reference request is offered only when the item has no MB reference and the
            // Multibanco system is in use.
            if (string.IsNullOrEmpty(Item.ReferenciaMB) && Business.MioApplication.SIGE.Params.Multibanco.UsaSistemaMultibanco)
                btPedirReferencia.Visible = true;
        }

        /// <summary>
        /// Collects RegionInfo.DisplayName for every specific culture. Several cultures share a
        /// region (en-US and es-US both give the United States), so Contains drops repeats before
        /// the alphabetical sort.
        /// </summary>
        private List<string> CarregarPaises() 
        {
            List<string> paises = new List<string>();

            System.Globalization.CultureInfo[] cultures =
                System.Globalization.CultureInfo.GetCultures(
                    System.Globalization.CultureTypes.SpecificCultures);
            foreach (System.Globalization.CultureInfo culture in cultures)
            {
                System.Globalization.RegionInfo region =
                    new System.Globalization.RegionInfo(culture.Name);
                if (!(paises.Contains(region.DisplayName)))
                {
                    paises.Add(region.DisplayName);
                }
            }

            paises.Sort();
            return paises;
        }


        #region commands

        /// <summary>
        /// Declining leaves the item untouched; confirming marks it Inactivo, persists it and
        /// closes the viewer with OK. Both paths return true.
        /// </summary>
        private bool DesativarTerceiro(Terceiro t1)
        {
            if (MsgBox.Go(MsgTipo.Question, MioResources.Deseja_desativar_terceiro, MsgBots.Yes | MsgBots.No) != DialogResult.Yes)
                return true;

            t1.Estado = TerceiroEstados.Inactivo;
            t1.Update();
            this.ForceClose(DialogResult.OK);

            return true;
        }

        /// <summary>
        /// Unlike deactivation, this asks for no confirmation before persisting and closing.
        /// </summary>
        private bool AtivarTerceiro(Terceiro t1)
        {
            t1.Estado = TerceiroEstados.Activo;
            t1.Update();
            this.ForceClose(DialogResult.OK);

            return true;
        }

        /// <summary>
        /// Disabling the button stops a second request while the synchronous web call runs; it is
        /// re-enabled at the end whether the call succeeded, returned an error or threw.
        /// </summary>
        private void btPedirReferencia_Click(object sender, EventArgs e)
        {
            btPedirReferencia.Enabled = false;
            try
            {
                // A non-empty Referencia means success. Otherwise res.Erro is shown, and any
                // exception's message is shown the same way.
                QuabeLor.Multibanco.Interface.p.WSReferenciaResult res = GlobalMB.WebServer.webservice.InsertOrUpdateUtilizadorReferencias(Item.Codigo, Item.Nome, Item.TerceiroID, Item.NIF, Licenca.SYSID);
                if (!string.IsNullOrEmpty(res.Referencia)) {
                    txtRefMB.Text = res.Referencia;
                    Item.ReferenciaMB = res.Referencia;

                    //Participante tem de ser gravado de imediato
                    if (Item.Update())
                        btPedirReferencia.Visible = false;
                } else
                    MsgBox.Go(MsgTipo.Info, res.Erro, MsgBots.Ok);
            }
            catch (Exception ex){
                MsgBox.Go(MsgTipo.Info, ex.Message, MsgBots.Ok);
            }
            btPedirReferencia.Enabled = true;
        }

        public override QuabeLor.Result Save()
        {

            // The duplicate-NIF check only warns. If the user declines, an Ok result is returned
            // without calling base.Save, so nothing is written and the shared field is cleared.
            Terceiro findT = Terceiro.GetByNIF(Item.NIF);

            if (findT != null && findT.ID != Item.ID)
            {
                bool ok = MsgBox.AskYesOrNo(MioResources.JaExisteOutroTerceiroComOMesmoNifPretendeContinuar);
                if (!ok)
                {
                    terceiro = null;
                    return Result.NewOk();
                }
            }

            // The combo value overrides Pais only when something is selected. The external client
            // is created before base.Save, and ExternalID changes only when a non-empty code comes
            // back.
            if (Licenca.SYSID == "EFANORBA") 
            {
                if (cbPais.SelectedItem != null)
                    Item.Pais = (string)cbPais.SelectedItem;
                DrarafenCliente ec = new DrarafenCliente();
		
                string c = ec.CriarCliente(Item);
		
                if (!string.IsNullOrEmpty(c))
                    Item.ExternalID = c;
            }

            // Read before anything is persisted so the access log can compare the stored version
            // with the edited one.
            Terceiro oldTerceiro = Terceiro.GetByID(Item.ID);

            Terceiro t = new Terceiro(Sige3AppBase.Database);
            // t refers to Item itself, so this marks the item being saved as a client; a supplier stays a supplier.
            t = Item;
            if (t.Tipo != TerceiroTipos.Fornecedor)
                t.Tipo = TerceiroTipos.Cliente;

            // An item without an account gets a new plan before saving, so tbConta has a name on
            // the next load.
            if (Item.Conta == null)
            {
                Item.Conta = Item.CreateNewPlano();
            }

            // Only on success is the change logged and Item published to the static field for
            // CreateNew.
            Result r = base.Save();
            if (r.Ok)
            {
                RegistoAcessoInformacaoHelper.LogCreateOrUpdate<Terceiro>(oldTerceiro, Item);
                terceiro = Item;
            }
            return r;
        }


        /// <summary>
        /// These fields bind to the DDUtilizador object, not to Item; txtNIB's label is set to the
        /// IBAN resource text.
        /// </summary>
        private void DebitoDireto()
        {
            txtNIB.Bind(Item.DDUtilizador, "NIB");
            txtAutorizacao.Bind(Item.DDUtilizador, "ADC");
            tBIC.Bind(Item.DDUtilizador, "BIC");
            dpDataAuto.Bind(Item.DDUtilizador, "ADCData");
        }

        /// <summary>
        /// Rows are added in Dependentes order, so a list index is also an index into
        /// Item.Dependentes. The button is disabled when the list is empty and is not re-enabled
        /// here.
        /// </summary>
        private void LoadDependentes()
        {

            lbDependentes.Items.Clear();

            for (int i = 0; i < Item.Dependentes.Count; i++)
                lbDependentes.Items.Add(Item.Dependentes[i].Codigo + " - " + Item.Dependentes[i].NomeCompleto);

            if (lbDependentes.Items.Count == 0)
                btnAbrirFicha.Enabled = false;
        }

        /// <summary>
        /// Property names are passed as strings, so renaming a property breaks these bindings at
        /// run time, not at compile time. cmbModoPagamento also gets a loader for its items and an
        /// action that opens the payment-mode list.
        /// </summary>
        private void Contabilidade()
        {
            cmbCondPag.Bind<CondicaoPagamentoList>(Item, "refCondicaoPagamento");

            cmbModoPagamento.Bind(Item, "refModoPagamentoPorDefeito", "Nome", () => ModoPagamentoList.GetAll(), new Sub(() => { QuabeLor.SIGE3.Gestor.Contabilidade.ModoPagamentos.lvModoPagamento.ShowAll(); }));
            chkEmailFaturas.Bind(Item, "ReceberFacturasEmail");
            chkDebitoDireto.Bind(Item, "DebitoDirectoActivo");
            txtRefMB.Bind(Item, "ReferenciaMB");
            cmbRetencao.Bind<QuabeLor.Business.Produtos.Retencoes.RetencaoFonteList>(Item, "refRetencaoFonte");
            // The enum is bound through its int property, with each value shown through
            // EnumT.ToString.
            cbContrato.Bind<TerceiroContratoTipos>(Item, "ContratoTipoAsInt", (s) => QuabeLor.EnumT.ToString<TerceiroContratoTipos>(s));
            tbPlanoPagamentos.Bind(Item, "PlanoPagamentos");
        }

        private void DadosPessoais()
        {
            txtNome.Bind(Item, "Nome");
            txtMorada.Bind(Item, "Morada");
            txtLocalidade.Bind(Item, "Localidade");
            txtCodPostal.Bind(Item, "CodigoPostal");
            txtPais.Bind(Item, "Pais");
            txtEmail.Bind(Item, "email");
            txtNif.Bind(Item, "NIF");
            txtTelefone.Bind(Item, "Telefone");
        }

        /// <summary>
        /// The IndexOf check keeps a second check from adding the tab twice; unchecking removes it.
        /// </summary>
        private void chkDebitoDireto_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDebitoDireto.Checked && cTabControl1.TabPages.IndexOf(tabDebitoDireto) == -1)

                cTabControl1.TabPages.Add(tabDebitoDireto);

            else if (!chkDebitoDireto.Checked)
                cTabControl1.TabPages.Remove(tabDebitoDireto);
        }

        /// <summary>
        /// Overwrites the address, postal code and locality boxes with values derived from the
        /// dependants; with no dependants only an info message is shown.
        /// </summary>
        private void btnTransfDepen_Click(object sender, EventArgs e)
        {
            if (Item.Dependentes.Count != 0)
            {
                txtMorada.Text = Item.GetMoradaFromDependentes();
                txtCodPostal.Text = Item.GetOnlyCPFromDependentes();
                txtLocalidade.Text = Item.GetOnlyLocalidadeFromDependentes();

            }
            else
            {
                MsgBox.ShowInfo(MioResources.NaoTemDependentes_);
            }
        }

        /// <summary>
        /// Opens the current-account list for the item's Conta, then repaints this form.
        /// </summary>
        private DialogResult ShowPlanos(Terceiro x)
        {

            DialogResult dr = QuabeLor.SIGE3.Gestor.Planos.CC.lvPlanoCC.ShowByPlano(x.Conta);
            this.Refresh();

            return dr;
        }

        /// <summary>
        /// Returns OFuscar's result when confirmed and false when declined.
        /// </summary>
        private bool OfuscarUtilizador(Terceiro x)
        {
            if (MessageBox.Show(MioResources.Vao_ser_apagados_os_dados_pessoais_deseja_continuar,
                MioResources.Apagar_dados_pessoais,
                MessageBoxButtons.YesNo) == DialogResult.Yes)
                return x.OFuscar();
            else
                return false;

        }

        /// <summary>
        /// Always returns true, whatever happens in the PIN form.
        /// </summary>
        private bool GerirPinUser(QuabeLor.Business.Terceiros.Terceiro t1)
        {

            frmGestaoPin.Run(GestaoPinTipos.Interno, t1);
            return true;
        }

        #endregion

        private void btnAbrirFicha_Click(object sender, EventArgs e)
        {
            if (lbDependentes.SelectedIndex < 0)
                return;

            ivUtilizadores.Show(Item.Dependentes[lbDependentes.SelectedIndex]);
        }

        /// <summary>
        /// Catches pasted text that KeyPress never sees. Setting Text to "" raises this event
        /// again, and DigitsOnly("") is true, so the chain stops there.
        /// </summary>
        private void txtBox_TextChanged(object sender, EventArgs e)
        {
            if (!DigitsOnly(((TextBox)sender).Text))
                ((TextBox)sender).Text = "";
        }

        /// <summary>
        /// Control characters such as backspace pass, so editing still works.
        /// </summary>
        private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsControl(e.KeyChar)) && (!char.IsDigit(e.KeyChar)))
                e.Handled = true;
        }

        /// <summary>
        /// Accepts ASCII '0' to '9' only, narrower than char.IsDigit, which also accepts other
        /// Unicode digits; an empty string returns true.
        /// </summary>
        static bool DigitsOnly(string s)
        {
            foreach (char c in s)
            {
                if (!(c >= '0' && c <= '9')) return false;
            }

            return true;
        }


        private void cGroupBox3_Enter(object sender, EventArgs e)
        {

        }

        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
