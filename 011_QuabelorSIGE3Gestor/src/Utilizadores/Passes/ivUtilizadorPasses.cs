/*
 * Edits one pass sale record in an item viewer. Checkboxes, date pickers and a quantity box are
 * bound to the item's properties, and each date picker or the quantity box is enabled only as its
 * checkbox allows. On save, a sale document is generated through the user's bus object before the
 * base save runs. Both steps share one database transaction, which is opened here only if none is
 * already open. If document generation fails, the base save is skipped.
 */
using System;
using QuabeLor.Business;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.Pendentes.Vendas;
using QuabeLor.Business.Produtos;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Types.Enums;
using SecurityNS;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Passes {
    public partial class ivUtilizadorPasses : ItemViewer {
        public ivUtilizadorPasses() {

            InitializeComponent();
            Title = MioResources.PasseUtilizador;
            Action = Securities.ComprasVendasCarregamentos.PassesUtilizador;

            chkInicio.Text = MioResources.Inicio + " " + MioResources.Activo;
            chkFim.Text = MioResources.Fim + " " + MioResources.Activo;
            chkQuantInfi.Text = MioResources.QuantidadeInfinita;
            cLabel1.Text = MioResources.Inicio;
            cLabel2.Text = MioResources.Fim;
        }
        public VendaPendenteBUS Item {
            get {
                return base.Item as VendaPendenteBUS;
            }
            set { base.Item = value; }
        }

        protected override void DataBind() {
            base.DataBind();
            chkFim.Bind(Item, "FimActivo");
            chkInicio.Bind(Item, "InicioActivo");
            chkQuantInfi.Bind(Item, "QuantInfinta");
            cdtInicio.Bind(Item, "Inicio");
            cdtFim.Bind(Item, "Fim");
            nudQuantidade.Bind(Item, "Quant");

            // Binding has just loaded the checkbox values, so the enabled states are synced from
            // them once here; the CheckedChanged handlers below only follow later toggles by the
            // user.
            cdtInicio.Enabled = chkInicio.Checked;
            cdtFim.Enabled = chkFim.Checked;
            nudQuantidade.Enabled = !chkQuantInfi.Checked;
        }

        private void chkInicio_CheckedChanged(object sender, EventArgs e) {
            cdtInicio.Enabled = chkInicio.Checked;
        }

        private void chkFim_CheckedChanged(object sender, EventArgs e) {
            cdtFim.Enabled = chkFim.Checked;
        }

        private void chkQuantInfi_CheckedChanged(object sender, EventArgs e) {
            nudQuantidade.Enabled = !chkQuantInfi.Checked;
        }

        public override QuabeLor.Result Save() {
            // Records whether this call opened the transaction; only in that case does it commit
            // or roll back, so a transaction opened by a caller is left for that caller to finish.
            bool iniciouTrans = false;

            if (!Sige3AppBase.Database.IsInTransaction) {
                iniciouTrans = true;
                Sige3AppBase.Database.StartTransaction();
            }

            // The document is generated before base.Save so that refDocumentoLinha is already set
            // on the item when it is persisted.
            if (!GerarPasse()) {
                if (iniciouTrans)
                    Sige3AppBase.Database.Rollback();
                return Result.Error("Erro ao vender passe");
            }

            var res = base.Save();

            if (res.Ok) {
                if (iniciouTrans)
                    Sige3AppBase.Database.Commit();
            } else {
                if (iniciouTrans)
                    Sige3AppBase.Database.Rollback();
            }
            
            return res;
        }

        /// <summary>
        /// Needs a configured pass product and a series for the current time under the Postos
        /// configuration, with the product checked first; if either is missing it shows an error
        /// and returns false. Otherwise it calls VendaPasse and stores the ID of the first document
        /// line in refDocumentoLinha.
        /// </summary>
        bool GerarPasse() {
            QuabeLor.Business.Utilizadores.Utilizador u = Item.Utilizador;
            Produto p = MioApplication.SIGE.Autocarro.Params.ProdutoPasse;
            TipoDocumentoSerie s = MioApplication.SIGE.Params.Serie.GetSerie(Sige3AppBase.Now, TipoConfiguracaoSerie.Postos);
            if (p == null) {
                MsgBox.Go(MsgTipo.Erro, "Não existe produto configurado");
                return false;
            } else if (s == null) {
                MsgBox.Go(MsgTipo.Erro, "Não existe série configurada");
                return false;
            }

            var res = u.Bus.VendaPasse(false, s, p, Item);

            if (!res.Ok) {
                MsgBox.Go(MsgTipo.Erro, res.ErrorMsg);
                return false;
            }
            // A successful call still counts as a failure when it returns no document, no lines,
            // or a null first line.
            if (res.Documento != null && res.Documento.Linhas.Count>0 && res.Documento.Linhas[0] != null) {
                Item.refDocumentoLinha = res.Documento.Linhas[0].ID;
            }else{
                MsgBox.Go(MsgTipo.Erro, "Ocorreu um erro a gerar documento.");
                return false;
            }

            return true;
        }
    }
}
