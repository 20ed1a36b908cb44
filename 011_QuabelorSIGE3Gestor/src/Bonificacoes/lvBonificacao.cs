/*
 * Lists Bonificacao records in four columns and opens ivBonificacao to edit one. It also registers
 * two item commands that open the catalogue list or the discount list, filtered to the selected
 * Bonificacao. Each command gets a handler and a test method, and both tests accept only a
 * non-null record. The handlers return true whatever dialog result the child list gives back.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Bonificacoes;
using QuabeLor.Strings;
using QuabeLor.Resources.Properties;

namespace QuabeLor.SIGE3.Gestor.Bonificacoes
{
    public class lvBonificacao : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvBonificacao()
        {
            InitializeComponent();
            SetViewerType<ivBonificacao>();
            Icon = QuabeLor.Resources.Properties.Resources.prop_gerais;
            Action = SecurityNS.Securities.ComprasVendasCarregamentos.Produtos.Bonificacoes;
            Title = MioResources.Bonificacoes;
            // Both commands share the same icon and security action name and differ only in
            // caption and handlers; ItemCommand is set on the object each AddCommand returns.
            AddCommand<Bonificacao>(MioResources.BonificacoesCatalogo, QuabeLor.Resources.Properties.Resources.icon_product, VerCatalogo, VerCatalogoTeste,false,SecurityNS.Securities.ComprasVendasCarregamentos.Produtos.Bonificacoes.ActionName).ItemCommand = true;
            AddCommand<Bonificacao>(MioResources.BonificacoesDescontos, QuabeLor.Resources.Properties.Resources.icon_product, VerDescontos, VerDescontosTeste, false, SecurityNS.Securities.ComprasVendasCarregamentos.Produtos.Bonificacoes.ActionName).ItemCommand = true;
        }

        public bool VerCatalogo(Bonificacao c)
        {
            // The DialogResult from the child list is discarded, so this handler reports success
            // even if that list is cancelled.
            lvBonificacaoCatalogo.ShowByBonificacao(c);
            return true;
        }

        public bool VerCatalogoTeste(Bonificacao c)
        {
            // The null check matters because ShowByBonificacao builds its title from c.Designacao
            // and would throw on a null record.
            return c != null;
        }

        public bool VerDescontos(Bonificacao c)
        {
            lvBonificacaoDesconto.ShowByBonificacao(c);
            return true;
        }

        public bool VerDescontosTeste(Bonificacao c)
        {
            return c != null;
        }


        protected override void DataBind()
        {
            base.DataBind();
            // The widths 20, 40, 20 and 20 add up to 100.
            AddColumn("Codigo", MioResources.Codigo, 20);
            AddColumn("Designacao", MioResources.Designacao, 40);
            AddColumn("InicioAsStr", MioResources.Inicio, 20);
            AddColumn("FimAsStr", MioResources.Fim, 20);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvBonificacao, BonificacaoList>();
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
            this.Name = "lvBonificacao";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
