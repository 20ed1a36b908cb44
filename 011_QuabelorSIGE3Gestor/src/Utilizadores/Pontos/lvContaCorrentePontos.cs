/*
 * Shows a read-only list of one user's points movements. ShowByUser loads the entries through
 * BonificacaoContaCorrenteList.GetByUser and opens the list viewer. DataBind sets out the columns,
 * and InitializeComponent turns off and hides new, edit and delete.
 */
using System.ComponentModel;
using System.Drawing;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business;
using QuabeLor.Strings;
using System.Windows.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Bonificacoes;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Pontos
{
    public class lvContaCorrentePontos : ListViewer
    {
        private IContainer components = null;

        public lvContaCorrentePontos()
        {
            InitializeComponent();
        }

        protected override void DataBind()
        {
            base.DataBind();
            // The first argument of each AddColumn names the entry property shown in that column.
            // A renamed property needs its matching string changed here too.
            AddColumn("Data", MioResources.Data, 10);
            AddColumn("InvoiceNo", MioResources.Descricao, 25);
            AddColumn("Nome", MioResources.Local, 13);
            AddColumn("PontosGanhos", MioResources.Oferta, 13);
            AddColumn("pontosDescontados", MioResources.Desconto, 13);
            AddColumn("ValidadeAsStr", MioResources.Validade, 13);
            AddColumn("Saldo", MioResources.Saldo, 13);
        }

        public static DialogResult ShowByUser(Utilizador user)
        {
            // The user goes to the loader lambda through the first user argument and is also
            // passed as the second.
            return ListViewer.Show<lvContaCorrentePontos, Utilizador>(p => BonificacaoContaCorrenteList.GetByUser(p), user, user, MioResources.ContaCorrentePontos);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CanDelete = false;
            CanEdit = false;
            CanNew = false;
            HideApagar = true;
            HideEdit = true;
            HideNew = true;
            Name = "lvContaCorrentePontos";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
