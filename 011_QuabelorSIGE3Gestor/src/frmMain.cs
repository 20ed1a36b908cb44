using System;
using System.Windows.Forms;
using QuabeLor.Business.Acessos;
using QuabeLor.Business.Config.Rede.Locais;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.SIGE3.Gestor.Arvore;
using QuabeLor.SIGE3.Gestor.Config.Acessos;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor
{
    /// <summary>
    /// A janela principal do Gestor: o menu dos ecrãs (MenuGestor), a árvore geral à esquerda e, à direita, os
    /// separadores que a árvore abre, o primeiro o dashboard das placas.
    /// </summary>
    public class frmMain : Form
    {
        private MenuStrip menu;
        private SplitContainer split;
        private ArvoreGeral arvore;
        private CTabControl tabs;

        public frmMain()
        {
            InitializeComponent();
            QuabeLor.Forms.GLOBAL.GLOBAL.MainForm = this;
            Text = Sige3AppBase.Instance.Name;
            MenuGestor.Criar(menu);
            Load += frmMain_Load;
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // a árvore fica com a largura dada e os separadores com o resto, agora que a janela tem o seu tamanho
            split.SplitterDistance = 260;
            arvore.MakeTree();
            arvore.AddDashboard(tabs, CriarDashboard());
        }

        /// <summary>
        /// O dashboard: o estado das placas de acesso, num formulário dentro do separador.
        /// </summary>
        private Form CriarDashboard()
        {
            Form f = new Form { TopLevel = false, FormBorderStyle = FormBorderStyle.None, Text = MioResources.PlacasDashboard };
            lvDashboard lv = new lvDashboard { Dock = DockStyle.Fill };
            lv.SetListMethod(PlacasDashboardList.GetAll);
            f.Controls.Add(lv);
            return f;
        }

        #region InitializeComponent
        private void InitializeComponent()
        {
            menu = new MenuStrip();
            split = new SplitContainer();
            arvore = new ArvoreGeral();
            tabs = new CTabControl();
            split.BeginInit();
            split.SuspendLayout();
            SuspendLayout();
            arvore.Dock = DockStyle.Fill;
            tabs.Dock = DockStyle.Fill;
            split.Dock = DockStyle.Fill;
            split.FixedPanel = FixedPanel.Panel1;
            split.Panel1.Controls.Add(arvore);
            split.Panel2.Controls.Add(tabs);
            // os grupos que não cabem numa linha passam à seguinte
            menu.LayoutStyle = ToolStripLayoutStyle.Flow;
            ClientSize = new System.Drawing.Size(1024, 700);
            Controls.Add(split);
            Controls.Add(menu);
            MainMenuStrip = menu;
            Name = "frmMain";
            StartPosition = FormStartPosition.CenterScreen;
            WindowState = FormWindowState.Maximized;
            split.EndInit();
            split.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
