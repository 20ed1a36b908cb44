/*
 * Edits one sibling link of a user. The Escolher button opens a selectable list of every user. The
 * chosen user is set as the sibling on the edited item, and that item's display name then fills
 * the text box.
 */
#region

using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.UtilizadorInfos;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Resources.Properties;
using QuabeLor.Strings;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.Containers;

#endregion

namespace QuabeLor.SIGE3.Gestor.Utilizadores
{
    public partial class ivFiliacaoIrmaos : ItemViewer
    {
        private MioBotao btnEscolher;
        private CTextBox txtUtilizador;
        private CLabel cLabel1;

        public ivFiliacaoIrmaos()
        {
            InitializeComponent();

            this.Title = MioResources.Irmaos;
        }

        /// <summary>
        /// Typed view of the base item; the as-cast gives null when the base item is not a
        /// UtilizadorFiliacaoIrmao.
        /// </summary>
        public new UtilizadorFiliacaoIrmao Item { get { return base.Item as UtilizadorFiliacaoIrmao; } set { base.Item = value; } }

        protected override void DataBind()
        {
            base.DataBind();
        }

        private void btnEscolher_Click(object sender, EventArgs e)
        {
            UtilizadorInfoList utilizadores = UtilizadorInfoList.GetAll();

            UtilizadorInfo selected = ListViewer.ShowSelect<lvUtilizadores, UtilizadorInfo>(utilizadores, true, "");

            // A null result means nothing was chosen, so the item and the text box stay unchanged.
            if (selected != null)
            {
                this.Item.SetIrmao(selected.Utilizador);
                this.txtUtilizador.Text = this.Item.DisplayName;
            }
        }
    }
}
