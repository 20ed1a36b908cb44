/*
 * Lists the zone price entries of one product, showing each entry's zone group and two prices.
 * SetViewerType makes ivProdutoBusZona the viewer used for single entries. CreateItem ties each
 * new entry to the parent object's ID. DataBind adds three columns, with both prices formatted
 * through MoneyToStr.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using QuabeLor.Data;
using BR = QuabeLor.Business.Autocarros;
using QuabeLor.Forms.NewForms;
using static QuabeLor.CalteviaConv;

namespace QuabeLor.SIGE3.Gestor.Produtos
{
    public class lvProdutoBusZona : ListViewer
    {
        IContainer components = null;

        public lvProdutoBusZona()
        {
            InitializeComponent();
            this.SetViewerType<ivProdutoBusZona>();

            this.Title = QuabeLor.Strings.CalteviaResources.ZonaProduto;
        }

        public override IDBEntityBase CreateItem()
        {
            var item = base.CreateItem();
            // Without a parent object, the new entry is returned with refProduto left as it was
            // created.
            if (this.ParentObject != null)
                (item as BR.BusProdutoZona).refProduto = this.ParentObject.ID;

            return item;
        }


        #region Metodos

        protected override void DataBind()
        {
            base.DataBind();

            // Each of the three columns gets the same width value, 33.
            this.AddColumn("BusZonaGrupoNome", QuabeLor.Strings.CalteviaResources.GrupoZona, 33);
            // The decimal type argument makes each cell value reach MoneyToStr as a decimal for
            // display.
            this.AddColumn<decimal>("BusZonaGrupoAbsoluto", QuabeLor.Strings.CalteviaResources.PrecoBase, 33, MoneyToStr);
            this.AddColumn<decimal>("BusZonaGrupoComparticipado", QuabeLor.Strings.CalteviaResources.PrecoComparticipado, 33, MoneyToStr);

        }
        #endregion Metodos

        #region InitializeComponent

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            this.SuspendLayout();

            this.groupBox1.Location = new System.Drawing.Point(5, 386);
            this.groupBox1.Size = new System.Drawing.Size(417, 54);

            this.Filter.Size = new System.Drawing.Size(417, 28);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvProdutoBusZona";
            this.Size = new System.Drawing.Size(427, 445);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion InitializeComponent

    }

}
