/*
 * Edits one operator alert. DataBind ties the two notice check boxes and the type and escalão
 * combos to properties of Item. Changing the type shows the escalão label and combo only for
 * OperadorAlertaTipos.EscalaoAbertura and hides them for every other type.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Data;
using QuabeLor.Business.Config.Operadores;
using QuabeLor.Business;
using QuabeLor.BusinessLayer.Enums;
using QuabeLor.Forms.Common;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Config.Aplicacoes.Operadores;
using QuabeLor.Business.Escaloes;

namespace QuabeLor.SIGE3.Gestor.Config.Operadores.Alertas
{
    public partial class ivAlerta : QuabeLor.Forms.NewForms.ItemViewer
    {

        #region Construtores

        public ivAlerta()
        {
            InitializeComponent();

            //Configuração obrigatória
            Title = QuabeLor.Strings.MioResources.Alerta;
            // Access to this viewer is governed by the operator-security configuration permission.
            Action = SecurityNS.Securities.Sistema.ConfiguracaoSistema.SegurancaOperador;
            mioLabel1.Text = Strings.MioResources.Tipo + ":";
            ckSonoro.Text = QuabeLor.Strings.MioResources.AvisoSonoro;
            ckVisual.Text = QuabeLor.Strings.MioResources.AvisoVisual;
        }

        /// <summary>
        /// The 'as' cast yields null when the base item is not an OperadorAlerta.
        /// </summary>
        public OperadorAlerta Item
        {
            get { return base.Item as OperadorAlerta; }
            set { base.Item = value; }
        }

        #endregion

        #region Métodos

        protected override void DataBind()
        {
            // The base binding runs first, so Item is set before the controls below bind to it.
            base.DataBind();

            this.ckSonoro.DataBind(Item, "Sonoro");
            this.ckVisual.DataBind(Item, "Visual");

            // The type combo is filled from the EnumList provider and writes the choice into
            // Item.Tipo.
            cbTipo.Bind<OperadorAlertaTipos>(Item, "Tipo", EnumList.GetOperadorAlertaTipos);
            // Binds to refEscalao. With NullName "Nenhum" set in the designer, the combo shows
            // that label when no escalão is chosen.
            cbEscalao.Bind<EscalaoList>(Item, "refEscalao");
        }

        #endregion

        #region Eventos do Sistema

        private void cbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The handler reads Item.Tipo, not the combo, so it depends on the binding having
            // already copied the new selection into Item.
            lEscalao.Visible = Item.Tipo == OperadorAlertaTipos.EscalaoAbertura;
            cbEscalao.Visible = Item.Tipo == OperadorAlertaTipos.EscalaoAbertura;
        }

        #endregion
    }
}
