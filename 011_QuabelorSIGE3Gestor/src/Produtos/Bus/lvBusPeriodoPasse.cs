/*
 * A list viewer for the BusPeriodoPasse records of one product. It opens each record in
 * ivBusPeriodoPasse and shows the period name with two prices formatted as money. Items created
 * through it are linked to the parent object's ID when there is a parent.
 */
#region Using directives

using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.Business.Produtos.Compostos;
using QuabeLor.Business.Produtos;
using System.ComponentModel;
using QuabeLor.Data;
using QuabeLor.Business.Autocarros;

#endregion

namespace QuabeLor.SIGE3.Gestor.Produtos.Bus
{
    public class lvBusPeriodoPasse : ListViewer
    {
        private IContainer components = null;

        public lvBusPeriodoPasse()
        {
            InitializeComponent();
            SetViewerType<ivBusPeriodoPasse>();
            this.Title = MioResources.Desconto;
        }

        /// <summary>
        /// Builds the item through the base viewer, then links it to the parent product so the new
        /// record belongs to it.
        /// </summary>
        public override IDBEntityBase CreateItem()
        {
            var item = base.CreateItem();
            // With no parent object, refProduto keeps whatever value the base-created item had.
            if (this.ParentObject != null)
                (item as BusPeriodoPasse).refProduto = this.ParentObject.ID;

            return item;
        }

        protected override void DataBind()
        {
            base.DataBind();
            // The three columns take 33 each, 99 in all.
            AddColumn("BusPeriodoNome", MioResources.Periodo, 33);
            // Both price columns are decimals and are shown through MioConv.MoneyToStr.
            AddColumn<decimal>("PrecoEscola", MioResources.PrecoAbsoluto, 33, MioConv.MoneyToStr);
            AddColumn<decimal>("PrecoComparticipado", MioResources.PrecoComparticipado, 33, MioConv.MoneyToStr);
        }


        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            this.SuspendLayout();
            // 
            // lvBusPeriodoPasse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvBusPeriodoPasse";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
