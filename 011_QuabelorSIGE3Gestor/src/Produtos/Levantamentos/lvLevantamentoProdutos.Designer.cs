using QuabeLor.Business.Documentos;
using QuabeLor.Business.Produtos;
using QuabeLor.Data.Sige3;
using QuabeLor.Print;
using QuabeLor.Resources.Properties;
using QuabeLor.SIGE3.Reports.Financeiros.Documentos;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using SecurityNS;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using static QuabeLor.Business.MioApplication;

namespace QuabeLor.SIGE3.Gestor.Produtos.Levantamentos
{
    public class lvLevantamentoProdutos : QuabeLor.Forms.NewForms.ListViewer
    {
        private System.ComponentModel.IContainer components = null;
        public lvLevantamentoProdutos()
        {
            this.InitializeComponent();
            this.Icon = QuabeLor.Resources.Properties.Resources.produto;
            this.Title = MioResources.LevantamentoProdutos;
            this.HideAll();

            this.AddCommand<LevaProduto>(MioResources.Imprimir, QuabeLor.Resources.Properties.Resources.imprimir_carta, Imprimir, "", "");
            Action = Securities.ComprasVendasCarregamentos.LevantamentoProdutos;
        }

        private bool Imprimir(LevaProduto lp)
        {
            if (lp == null) return false;
            Business.Documentos.Documento doc = Business.Documentos.Documento.GetByID(Sige3AppBase.Database, lp.DocumentoID);
            string curso = lp.ID.ToString() + 2.ToString();
            
            PrintVendaProdutos print = new PrintVendaProdutos(
                new QuabeLor.Print.ReportSettings(),
                QuabeLor.Business.MioApplication.SIGE.Gestor.Params.UtilizaDriverPOS,
                QuabeLor.Types.Enums.ImprimePreVendaTipos.Cliente,
                curso,
                false,
                false);

            print.Doc = doc;
            DocumentoLinha dl = DocumentoLinha.GetByID(Sige3AppBase.Database, lp.LinhaID);
            dl.Quant = (double)lp.QtdCompra;
            DocumentoLinhaList l = new DocumentoLinhaList(Sige3AppBase.Database);
            l.Add(dl);

            print.Print(l.AsGeneric);

            return true;
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Descricao", MioResources.Nome, 40);
            AddColumn("PostoCompra", MioResources.Compra, 20);
            AddColumn("DataCompraAsStr", MioResources.Data, 15);
            AddColumn("PostoEntrega", MioResources.Entrega, 20);
            AddColumn("DataEntregaAsStr", MioResources.Data, 15);
            AddColumn("HoraEntregaAsStr", MioResources.Hora, 10);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
