/*
 * Lists BonificacaoCatalogo records and opens ivBonificacaoCatalogo to edit one. ShowAll lists
 * every record, while ShowByBonificacao lists those that BonificacaoCatalogoList.GetbyBonificacao
 * returns for one Bonificacao. In the ShowByBonificacao view, CreateItem links each new record to
 * the parent by copying its ID into refBonificacao.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Bonificacoes;
using QuabeLor.Strings;
using QuabeLor.Resources.Properties;


namespace QuabeLor.SIGE3.Gestor.Bonificacoes
{
    public class lvBonificacaoCatalogo : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvBonificacaoCatalogo()
        {
            InitializeComponent();
            SetViewerType<ivBonificacaoCatalogo>();
            Icon = QuabeLor.Resources.Properties.Resources.icon_product;
            Action = SecurityNS.Securities.ComprasVendasCarregamentos.Produtos.Bonificacoes;
            Title = MioResources.BonificacoesCatalogo;
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Codigo", MioResources.Codigo, 20);
            AddColumn("Designacao", MioResources.Designacao, 40);
            AddColumn("PeriodoAsStr", MioResources.Periodo, 20);
            AddColumn("Pontos", MioResources.Pontos, 20);
        }

        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            var item = base.CreateItem();
            // With no parent, as in ShowAll, this method leaves refBonificacao as the base
            // CreateItem set it.
            if(ParentObject != null)
                (item as BonificacaoCatalogo).refBonificacao = ParentObject.ID;
            return item;
        }

        internal static DialogResult ShowByBonificacao(Bonificacao c)
        {
            // The title is the catalogue caption, then " -> ", then c.Designacao, so c must not be
            // null here.
            return Show<lvBonificacaoCatalogo, Bonificacao>(BonificacaoCatalogoList.GetbyBonificacao,c, c, MioResources.BonificacoesCatalogo+" -> "+c.Designacao);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvBonificacaoCatalogo, BonificacaoCatalogoList>();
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
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvBonificacaoCatalogo";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
