/*
 * Edits one ChuveiroControlador in a detail view: the constructor builds the controls, sets the
 * security action, title and localized label texts, and DataBind then ties the name, description
 * and address boxes to the item's properties.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Business.Chuveiros;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Security;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Chuveiros
{
    public partial class ivChuveiroControlador : QuabeLor.Forms.NewForms.ItemViewer
    {
        public ivChuveiroControlador()
        {
            InitializeComponent();

            this.Action = Securities.Sistema.Rede.Chuveiros.ChuveirosZonas;
            this.Title = Strings.MioResources.Controlador;

            this.lbDescricao.Text = Strings.MioResources.Descricao;
            this.lbEndereco.Text = Strings.MioResources.Endereco;
            this.lbNome.Text = Strings.MioResources.Nome;
        }

        public new ChuveiroControlador Item
        {
            get { return base.Item as ChuveiroControlador; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            // The property names are plain strings, so renaming a property on the entity is not
            // caught when compiling.
            this.tbNome.Bind(this.Item, "Nome");
            this.tbDescricao.Bind(this.Item, "Descricao");
            this.tbEndereco.Bind(this.Item, "Endereco");
        }
    }
}
