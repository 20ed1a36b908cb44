/*
 * Item editor for a GestaoEspacoSubLocal: its name, whether it controls occupancy, and the
 * occupancy value. DataBind binds the three controls and enables the occupancy box only when the
 * stored flag is set, and the checkbox handler keeps the box in step as the user toggles the flag.
 */
using System;
using System.Windows.Forms;
using SecurityNS;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Types.Enums2;
using QuabeLor.Data;
using QuabeLor.Business.GestaoEspacos;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Config.Locais.Produtos
{
    public partial class ivGestaoEspacoSubLocal : ItemViewer
    {
        public ivGestaoEspacoSubLocal()
        {
            InitializeComponent();
            Icon = QuabeLor.Resources.Properties.Resources.Grupo;
            Title = MioResources.GestaoEspacos  + " - " + MioResources.Sub_local;
            cLabel1.Text = MioResources.Nome;
            cLabel2.Text = MioResources.Lotacao;
            chkControlaLotacao.Text = MioResources.ControlaLotacao;
        }

        public GestaoEspacoSubLocal Item
        {
            get { return base.Item as GestaoEspacoSubLocal; }
            set { base.Item = value; }
        }
        protected override void DataBind()
        {
            base.DataBind();


            tbNome.Bind(Item, GestaoEspacoSubLocal.MetaData.Nome);
            chkControlaLotacao.Bind(Item, GestaoEspacoSubLocal.MetaData.controlalotacao);
            tbLotacao.Bind(Item, GestaoEspacoSubLocal.MetaData.Lotacao);
            // Sets the starting state from the stored flag, because the designer creates the box
            // disabled and the handler below runs only when the check changes.
            tbLotacao.Enabled = ((GestaoEspacoSubLocal)Item).controlalotacao;

        }

        /// <summary>
        /// Wired up in InitializeComponent; the occupancy box can be edited only while the box is
        /// checked.
        /// </summary>
        private void chkControlaLotacao_CheckedChanged(object sender, EventArgs e)
        {
            tbLotacao.Enabled = chkControlaLotacao.Checked;
        }
    }
}
