/*
 * Shows the booking records that RefeicaoMarcacaoList.GetByRefeicao returns for one meal, with
 * date, kind, quantity and fine columns. The list has no new, edit or delete, so it can only be
 * read.
 */
using System.Windows.Forms;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Refeicoes.Marcacoes;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Refeicoes
{
    /// <summary>
    /// Read-only list of the history of one meal (bookings, consumptions and cancellations of the
    /// user for its day, canteen, period and dish).
    /// </summary>
    public class lvRefeicaoDetalhes : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvRefeicaoDetalhes()
        {
            InitializeComponent();
            Title = MioResources.Detalhes;
        }

        /// <summary>
        /// base.DataBind runs first, and only then are the four columns added.
        /// </summary>
        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Data", MioResources.Data, 30);
            AddColumn("TipoAsStr", MioResources.Tipo, 30);
            AddColumn("Quant", MioResources.Quant, 20);
            AddColumn("IsMulta", MioResources.Multa, 20);
        }

        /// <summary>
        /// Passes the query as a lambda rather than a loaded list, which leaves ListViewer.Show to
        /// decide when to run it.
        /// </summary>
        public static DialogResult ShowRefeicao(Refeicao refeicao)
        {
            return ListViewer.Show<lvRefeicaoDetalhes>(() => RefeicaoMarcacaoList.GetByRefeicao(refeicao));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// CanDelete, CanEdit and CanNew are all set false here, and this is the only place in the
        /// class that makes the list read-only.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CanDelete = false;
            CanEdit = false;
            CanNew = false;
            Name = "lvRefeicaoDetalhes";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
