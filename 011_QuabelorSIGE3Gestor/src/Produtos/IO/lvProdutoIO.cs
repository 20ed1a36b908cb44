/*
 * Lists product stock movements with date, description and quantity, plus unit price and average
 * cost formatted as money, and opens ivProdutoIO for each. A grid command previews the movement's
 * source document and is enabled only when exactly one row is selected and that movement has a
 * document. Only movements not tied to a document line can be deleted. Devolução and Reserva rows
 * show a blank unit price. New items take their product from the parent object, and the list
 * reloads after each insert.
 */
using QuabeLor;
using QuabeLor.Business.Produtos.IOs;
using QuabeLor.BusinessLayer.IOs;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources.Properties;
using QuabeLor.SIGE3.Gestor.Documentos;
using QuabeLor.Strings;
using SecurityNS;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Produtos.IO
{
    public class lvProdutoIO : ListViewer
    {
        private IContainer components = null;

        public lvProdutoIO()
        {
            InitializeComponent();
            SetViewerType<ivProdutoIO>();
            Title = MioResources.Produtos + " - " + MioResources.Movimentos;
            Action = Securities.ComprasVendasCarregamentos.Produtos.Movimentos;
            // Only this parameterless constructor wires the selection handler, the cell formatting
            // and the document command; the constructor that takes a parent sets none of them.
            Grid.SelectionChanged += new EventHandler(Grid_SelectionChanged);
            AddDialogCommand<ProdutoIO>(MioResources.VerDocumento, QuabeLor.Resources.Properties.Resources.PaginaCabecalho, verDocumento, TesteProdutoIO, Action.ActionName, "");
            Grid.CellFormatting += new DataGridViewCellFormattingEventHandler(Grid_CellFormatting);
        }

        void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // RowIndex -1 is the header row. The column is found by the name given in DataBind, so
            // renaming it there must be matched here.
            if (e.RowIndex >= 0 && e.ColumnIndex == Grid.Columns["PrecoUnitario"].Index)
            {
                var pio = Grid.Rows[e.RowIndex].DataBoundItem as ProdutoIO;
                if (pio != null && (pio.Tipo == ProdutoIOTipo.Devolução || pio.Tipo == ProdutoIOTipo.Reserva))
                    e.Value = "";
            }
        }

        void Grid_SelectionChanged(object sender, EventArgs e)
        {
            var dev = Firts<ProdutoIO>();
            // With no movement selected, CanDelete keeps its last value. A row with
            // refDocumentoLinha 5 cannot be deleted, while one with 0 can.
            if (dev != null)
                CanDelete = dev.refDocumentoLinha == 0;
        }

        public lvProdutoIO(IDBEntityBase parent)
        {
            InitializeComponent();
            // ParentObject is set first so that CreateItem can stamp refProduto from it.
            ParentObject = parent;
            SetViewerType<ivProdutoIO>();
            Title = MioResources.Produtos + " - " + MioResources.Movimentos;
            Action = Securities.ComprasVendasCarregamentos.Produtos.Movimentos;
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Data", MioResources.Data, 20);
            AddColumn("Descricao", MioResources.Descricao, 45);
            AddColumn("QuantAsString", MioResources.Quantidade, 15);
            AddColumn<decimal>("PrecoUnitario", MioResources.PrecoUnitario, 15, (p) => MioConv.MoneyToStr(p));
            AddColumn<decimal>("PrecoMedioCusto", MioResources.PrecoMedioCusto, 25, (p) => MioConv.MoneyToStr(p));
        }

        public static DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvProdutoIO, ProdutoIOList>();
        }

        public override IDBEntityBase CreateItem()
        {
            var ni = base.CreateItem();
            if (ParentObject != null)
                (ni as ProdutoIO).refProduto = ParentObject.ID;
            return ni;
        }

        private DialogResult verDocumento(ProdutoIO pio)
        {
            if (pio == null)
                return DialogResult.Cancel;
            PreviewDoc.Run(pio.Documento);
            return DialogResult.OK;
        }

        private bool TesteProdutoIO(ProdutoIO pio)
        {
            // If zero rows or more than one row are selected, the command is disabled, so it
            // always acts on a single movement.
            if (Grid.SelectedRows.Count != 1)
                return false;
            var ln = Firts<ProdutoIO>();
            if (ln.Documento == null)
                return false;
            return true;
        }

        public override bool NewItem(IDBEntityBase obj)
        {
            var result = base.NewItem(obj);
            // Reloads the grid after the insert and still returns the base result unchanged.
            this.Refresh(null);
            return result;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "lvProdutoIO";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
