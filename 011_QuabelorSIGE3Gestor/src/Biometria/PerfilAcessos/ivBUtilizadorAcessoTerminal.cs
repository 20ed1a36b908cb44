/*
 * Edits one user's access settings on a terminal: the terminal, the access profile and the admin
 * level. The constructor localizes the title, the icon and the captions. DataBind binds the three
 * combos to refTerminalID, refPerfilAcessoID and NivelAdmin, and shows the user's name in a label.
 * The profile choices come from getPerfilList, which adds one extra entry to the stored profiles.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Biometria.PerfilAcessos
{
    public partial class ivBUtilizadorAcessoTerminal : Forms.NewForms.ItemViewer
    {
        public ivBUtilizadorAcessoTerminal()
        {
            InitializeComponent();

            Title = Strings.MioResources.Utilizadores + " - " + Strings.MioResources.AcessoTerminal;
            Icon = Resources.Properties.Resources.stopwatch_run;

            mioGroupBox1.Text = Strings.MioResources.Utilizador;
            mioLabel5.Text = Strings.MioResources.PerfilAcesso + ":";
            mioLabel4.Text = Strings.MioResources.Terminal + ":";
            mioLabel1.Text = Strings.MioResources.Nivel + ":";
        }

        public Business.Biometria.BUtilizadorAcessoTerminal Item
        {
            get { return base.Item as Business.Biometria.BUtilizadorAcessoTerminal; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            cbTerminal.Bind<Business.Biometria.BTerminalList>(Item, "refTerminalID");

            // Only this combo gets an explicit list. The terminal and level combos receive just a
            // type.
            cbPerfilAcesso.Bind<Business.Biometria.BPerfilAcessoList>(Item, "refPerfilAcessoID", getPerfilList());

            cbNivel.Bind<Business.Biometria.UserLevel>(Item, "NivelAdmin");

            if (Item != null)
                lbNome.Text = Item.UtilizadorNome;
        }

        /// <summary>
        /// Loads all stored access profiles, then appends an entry created in memory with
        /// PerfilAcessoID 0 and the name Total. This lets the combo offer 0 as a value for
        /// refPerfilAcessoID alongside the real profile IDs.
        /// </summary>
        private Business.Biometria.BPerfilAcessoList getPerfilList()
        {
            var tot = new Business.Biometria.BPerfilAcesso(Sige3.Business.Sige3AppBase.Database);
            var items = new Business.Biometria.BPerfilAcessoList(Sige3.Business.Sige3AppBase.Database);


            items.SelectAll();
            tot.PerfilAcessoID = 0;
            tot.Nome = "Total";

            items.Add(tot);

            return items;
        }

        private void cbTerminal_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }
        
    }
}
