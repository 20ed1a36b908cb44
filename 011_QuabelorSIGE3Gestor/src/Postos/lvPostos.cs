/*
 * Main list of postos, showing name, IP and description and editing through ivPostos. Toolbar
 * commands open per-posto dialogs: applications, hardware, refeitorios, payment modes and POS
 * pages. A "Visualizacoes" dropdown groups the lvPorteiroPostoLocais and lvPostoSala viewers.
 * Every command except the POS pages passes a security action name. Outside SchoolServer mode, an
 * establishment filter replaces the default loading through FilterEstablecimento.
 */
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Entidades;
using QuabeLor.Resources.Properties;

namespace QuabeLor.SIGE3.Gestor.Postos
{
    using Resources = QuabeLor.Resources.Properties.Resources;

    /// <summary>
    /// Descrição resumida de lvPostos.
    /// </summary>
    public class lvPostos : ListViewer
    {
        ToolStripDropDown dropVer;
        ToolStripDropDownButton dropVerButton;
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public lvPostos()
        {
            //
            // Necessário para Suporte ao Designer do Windows Forms
            //
            InitializeComponent();
            SetViewerType<ivPostos>();
            this.Title = QuabeLor.Strings.MioResources.Postos;
            // Each command takes a label, an icon, a method that receives the selected Posto, and
            // a security action name.
            this.AddDialogCommand<Posto>(QuabeLor.Strings.MioResources.Aplicacoes, Resources.Aplicacoes, QuabeLor.SIGE3.Gestor.Config.Aplicacoes.lvPostoAplicacoes.ShowByPosto, SecurityNS.Securities.Sistema.Rede.PostosAplicacoes.ActionName);
            this.AddDialogCommand<Posto>(QuabeLor.Strings.MioResources.Hardware, Resources.hardware, QuabeLor.SIGE3.Gestor.Postos.Hardware.lvHardware.ShowByPosto, SecurityNS.Securities.Sistema.Rede.PostosHardware.ActionName);
            this.AddDialogCommand<Posto>(QuabeLor.Strings.MioResources.Refeitorios, Resources.Refeicoes, QuabeLor.SIGE3.Gestor.Postos.AcessoRefeitorio.lvConfigRefeitorioPostoLocal.ShowByPosto, SecurityNS.Securities.Sistema.Rede.PostosRefeitorios.ActionName);
            this.AddDialogCommand<Posto>(QuabeLor.Strings.MioResources.ModoPagamento, Resources.ContaCorrente, lvPostoModoPagamento.ShowByPosto, SecurityNS.Securities.Financeiro.Configuracao.ModosPagamento.ActionName);
            // Unlike the others, the POS pages command passes no security action name.
            this.AddDialogCommand<Posto>(QuabeLor.Strings.MioResources.PaginaPOS, Resources.POSICON, frmPostoPOSPaginas.Run);

            // The dropdown button is built in code, not in the designer. It must exist before the
            // two commands below, which receive dropVer as their container.
            dropVerButton = new ToolStripDropDownButton();
            dropVerButton.Text = QuabeLor.Strings.MioResources.Visualizacoes;
            dropVerButton.Image = BitmapCache.GetBitmap(Resources.Terminais, 0);
            dropVer = new ToolStripDropDown();
            dropVerButton.DropDown = dropVer;

            // Both dropdown entries use the same PostosVisualizacao action.
            this.AddDialogCommand<Posto>(dropVer, QuabeLor.Strings.MioResources.Visualizacao, Resources.Terminais, QuabeLor.SIGE3.Gestor.Postos.Visualizacao.lvPorteiroPostoLocais.ShowByPosto, SecurityNS.Securities.Sistema.Rede.PostosVisualizacao.ActionName);
            this.AddDialogCommand<Posto>(dropVer, QuabeLor.Strings.MioResources.Salas, Resources.Salas, QuabeLor.SIGE3.Gestor.Postos.Visualizacao.lvPostoSala.ShowByPosto, SecurityNS.Securities.Sistema.Rede.PostosVisualizacao.ActionName);


            // The filter parameter starts at null, meaning no establishment is chosen.
            // Filter.Method routes the filter values to FilterEstablecimento.
            if (QuabeLor.Business.MioApplication.Params.ModoFuncionamentoSistema != QuabeLor.Types.Enums.FuncionamentoSistemaTipos.SchoolServer) {
                this.Filter.AddParameter<QuabeLor.Business.Entidades.EstablecimentoList>(QuabeLor.Strings.MioResources.EstabelecimentoSingular, (object)null);
                this.Filter.Method = FilterEstablecimento;
            }
            // The button is added to Tools only after its dropdown has been filled.
            Tools.Items.Add(dropVerButton);

            // This overrides the width of 776 set in InitializeComponent.
            Width = 700;
        }
        
        /// <summary>
        /// parameters[0] holds the establishment chosen in the filter. The "as" cast passes null
        /// when no Establecimento is selected, and PostoList.GetByEstabelecimento decides what that
        /// returns.
        /// </summary>
        private System.Collections.IEnumerable FilterEstablecimento(params object[] parameters)
        {
            return PostoList.GetByEstabelecimento(parameters[0] as Establecimento);
        }
        

        protected override void DataBind()
        {
            base.DataBind();
            this.AddColumn("Nome", QuabeLor.Strings.MioResources.Nome, 70);
            this.AddColumn("IP", QuabeLor.Strings.MioResources.IP, 40);
            this.AddColumn("Descricao", QuabeLor.Strings.MioResources.Descricao, 150);
        }

        /// <summary>
        /// Opens the list with all postos from PostoList.
        /// </summary>
        public static DialogResult ShowAll()
        {
            return ShowAll<lvPostos, PostoList>();
        }

        /// <summary> 
        /// Limpar os recursos que estão sendo utilizados.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Size = new System.Drawing.Size(766, 54);
            // 
            // Filter
            // 
            this.Filter.Size = new System.Drawing.Size(766, 28);
            // 
            // lvPostos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvPostos";
            this.Size = new System.Drawing.Size(776, 465);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


    }
}
