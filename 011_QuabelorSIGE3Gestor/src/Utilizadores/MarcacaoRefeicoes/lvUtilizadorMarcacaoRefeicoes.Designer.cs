using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.NewForms;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.MarcacaoRefeicoes
{
    public class lvUtilizadorMarcacaoRefeicoes : ListViewer
    {
        public lvUtilizadorMarcacaoRefeicoes()
        {
            //ListViewer Properties
            this.ToolStripVisible = true;
            SetViewerType<ivUtilizadorMarcacaoRefeicao>();
            this.Title = Strings.MioResources.MarcacaoAutomaticaRefeicoes;
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("ProdAsStr", Strings.MioResources.Produto, 10);
            AddColumn("PeriodoAsStr", Strings.MioResources.Periodo, 10);
            AddColumn("DiasSemanaAsStr", Strings.MioResources.DiasDaSemana, 20);
            AddColumn("IntervaloAsStr", Strings.MioResources.Intervalo, 20);
        }

        public new static System.Windows.Forms.DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvUtilizadorMarcacaoRefeicoes, UtilizadorMarcacaoAutomaticaList>();
        }

        #region COMPONENT DESIGNER GENERATED CODE


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(4, 407);
            this.groupBox1.Size = new System.Drawing.Size(500, 54);
            // 
            // Filter
            // 
            this.Filter.Location = new System.Drawing.Point(4, 29);
            this.Filter.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Filter.Size = new System.Drawing.Size(500, 28);
            // 
            // lvUtilizadorMarcacaoRefeicoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "lvUtilizadorMarcacaoRefeicoes";
            this.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
