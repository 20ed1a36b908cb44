/*
 * Lists BonificacaoDesconto records in five columns and opens ivBonificacaoDesconto to edit one.
 * ShowAll lists every record, while ShowByBonificacao lists those that
 * BonificacaoDescontoList.GetbyBonificacao returns for one Bonificacao. CreateItem links new
 * records to the parent Bonificacao by ID when there is one. Unlike the other two lists,
 * InitializeComponent here creates the components container, so Dispose has something to release.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Bonificacoes;
using QuabeLor.Strings;
using QuabeLor.Resources.Properties;


namespace QuabeLor.SIGE3.Gestor.Bonificacoes
{
    public class lvBonificacaoDesconto : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvBonificacaoDesconto()
        {
            InitializeComponent();
            SetViewerType<ivBonificacaoDesconto>();
            Icon = QuabeLor.Resources.Properties.Resources.pontos;
            Action = SecurityNS.Securities.ComprasVendasCarregamentos.Produtos.Bonificacoes;
            Title = MioResources.BonificacoesDescontos;
        }

        protected override void DataBind()
        {
            base.DataBind();
            // The widths 15, 30, 20, 15 and 20 add up to 100, narrowing the first columns to make
            // room for the extra Desconto column.
            AddColumn("Codigo", MioResources.Codigo, 15);
            AddColumn("Designacao", MioResources.Designacao, 30);
            AddColumn("PeriodoAsStr", MioResources.Periodo, 20);
            AddColumn("Pontos", MioResources.Pontos, 15);
            AddColumn("Desconto", MioResources.Desconto0_, 20);
        }

        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            var item = base.CreateItem();
            // ParentObject is null when the list comes from ShowAll, and then refBonificacao is
            // not set by this method.
            if (ParentObject != null)
                (item as BonificacaoDesconto).refBonificacao = ParentObject.ID;
            return item;
        }

        internal static DialogResult ShowByBonificacao(Bonificacao c)
        {
            // c is dereferenced for the title, so a null Bonificacao throws before the list opens.
            return Show<lvBonificacaoDesconto, Bonificacao>(BonificacaoDescontoList.GetbyBonificacao, c, c, MioResources.BonificacoesDescontos + " -> " + c.Designacao);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvBonificacaoDesconto, BonificacaoDescontoList>();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only the container and the scaling mode are set here, with no SuspendLayout or Name as
        /// in the sibling lists.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

    }
}
