/*
 * Edits one warehouse record. The constructor sets the security action, the icon, the title and
 * the label texts. DataBind then binds the name and handles the establishment according to the
 * system's operating mode. In per-establishment mode the user picks the establishment from a combo
 * box. In any other mode the combo box is hidden and a warehouse that has no establishment gets
 * the default one.
 */
#region using

using System;
using QuabeLor.Business.Armazems;
using QuabeLor.Forms.NewForms;
using QuabeLor.Security;
using QuabeLor.Data;
using SecurityNS;
using QuabeLor.Strings;
using QuabeLor.Business;
using QuabeLor.Business.Entidades;
using QuabeLor.Data.Sige3;
using QuabeLor.Types.Enums;
using QuabeLor.Exceptions;
using System.Windows.Forms;

#endregion using

namespace QuabeLor.SIGE3.Gestor.Config.Entidades
{
    public partial class ivArmazem : ItemViewer
    {
        #region Private Members
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbEntidade;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblEntidade;
        #endregion Private Members

        #region Properties
        /// <summary>
        /// Typed view of the base item. It returns null when the base item is not an Armazem.
        /// </summary>
        public Armazem Item
        {
            get { return base.Item as Armazem; }
            set { base.Item = value; }
        }
        #endregion Properties

        #region Constructor / Destructor
        public ivArmazem()
        {
            this.InitializeComponent();

            // Action is set to the system-configuration entry for warehouses in the security
            // catalogue.
            this.Action = Securities.Sistema.ConfiguracaoSistema.Armazens;
            this.Icon = global::QuabeLor.Resources.Properties.Resources.armazem;
            this.Title = QuabeLor.Strings.CalteviaResources.Armazem;

            this.cLabel1.Text = QuabeLor.Strings.CalteviaResources.Nome;

            this.lblEntidade.Text = CalteviaResources.Estabelecimento;
        }
        #endregion Constructor / Destructor

        #region OnLoad
        protected override void DataBind()
        {
            base.DataBind();

            this.txtNome.Bind(this.Item, "Nome");

            // The establishment can be chosen only when the system runs per establishment.
            if (CalteviaApplication.Params.ModoFuncionamentoSistema == FuncionamentoSistemaTipos.PorEstabelecimento)
            {
                this.cmbEntidade.Bind<EstablecimentoList>(this.Item, "refEstablecimento");
                this.lblEntidade.Visible = true;
                this.cmbEntidade.Visible = true;
            }
            else
            {
                this.lblEntidade.Visible = false;
                this.cmbEntidade.Visible = false;
                // Only a reference of 0 is replaced, so an establishment already set is kept. If
                // there is no default establishment, the value stays 0.
                if (this.Item.refEstablecimento == 0)
                {
                    this.Item.refEstablecimento = Establecimento.GetDefaultEntidade()?.ID ?? 0;
                }
            }
        }
        #endregion OnLoad
    }
}
