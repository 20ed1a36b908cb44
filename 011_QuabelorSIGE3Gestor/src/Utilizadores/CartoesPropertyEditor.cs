/*
 * Applies one set of property values to many selected cards at once. SetupDatasource sets up the
 * single establishment editor against a new Cartao, but only in per-establishment mode; in any
 * other mode the editor is hidden. DoOk then walks the selected grid rows, copies each control's
 * value onto that row's card, saves the card and reports progress. It stops at the first save that
 * fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Forms.PropertyEditor;
using QuabeLor.Forms;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Entidades;

namespace QuabeLor.SIGE3.Gestor.Utilizadores
{
    public class CartoesPropertyEditor : frmPropertyEditor
    {
        private QuabeLor.Forms.PropertyEditor.PropertyEditor cmbEstabelecimento;
        private System.ComponentModel.IContainer components = null;

        #region Init


        public CartoesPropertyEditor()
        { 
            InitializeComponent();
            Icon = QuabeLor.Resources.Resources.GetIcon("Alterarpropriedades_ref");
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one does not build the controls itself. Init
        /// does that by calling InitializeComponent.
        /// </summary>
        public CartoesPropertyEditor(DataGridViewSelectedRowCollection Selecteds)
            : base(Selecteds)
        {
            Icon = QuabeLor.Resources.Resources.GetIcon("Alterarpropriedades_ref");
        }

        public override void Init()
        {
            
            InitializeComponent();
        }

        #endregion


        #region Funcoes

        


        protected override string EntityName
        {
            get
            {
                return QuabeLor.Strings.MioResources.Cartao;
            }
        }

        protected override bool DoOk()
        {
            int n = 0;
            foreach (DataGridViewRow dr in Selecionados)
            {
                // Each selected row must be bound to a CartaoInfo. For any other item the as cast
                // gives null, and reading Cartao then throws.
                Cartao cartao = (dr.DataBoundItem as QuabeLor.Business.UtilizadorInfos.CartaoInfo).Cartao;
                // Only the form's direct child controls are visited.
                foreach (Control c in this.Controls)
                    SetValues(cartao, c);

                // Cards saved before a failing one keep their changes. On failure the method
                // returns false without reaching base.DoOk.
                if (!cartao.Update())
                {
                    MsgBox.Go(MsgTipo.Error, QuabeLor.Strings.MioResources.ErroExecutar + " " + cartao.ErrorMsg(), MsgBots.Ok);
                    return false;
                }
                n++;
                // Progress is reported as cards done out of the total, for example 3 of 10 after
                // the third card, labelled with that card's number.
                SetProgress(Selecionados.Count, n, cartao.CardNumber.ToString());
            }
            return base.DoOk();
        }



        protected override void SetupDatasource()
        {
            // This Cartao is never saved in this method. It only gives the editor an object and a
            // property to describe.
            Cartao cartao = new Cartao(QuabeLor.Sige3.Business.Sige3AppBase.Database);

            if (QuabeLor.Business.MioApplication.Params.ModoFuncionamentoSistema == QuabeLor.Types.Enums.FuncionamentoSistemaTipos.PorEstabelecimento)
            {
                cmbEstabelecimento.Object = cartao;
                cmbEstabelecimento.PropertyName = "refEstablecimento";
                // Every establishment is offered as a choice. The editor stores the chosen one's
                // ID and displays its Nome.
                cmbEstabelecimento.PossibleValues = EstablecimentoList.GetAll().AsGeneric;
                cmbEstabelecimento.ListValue = "ID";
                cmbEstabelecimento.ListProperty = "Nome";
            }
            else
                cmbEstabelecimento.Visible = false;
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CartoesPropertyEditor));
            cmbEstabelecimento = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
            SuspendLayout();
            // 
            // cmbEstabelecimento
            // 
            cmbEstabelecimento.Active = false;
            cmbEstabelecimento.ListProperty = null;
            cmbEstabelecimento.ListValue = null;
            cmbEstabelecimento.Location = new Point(9, 12);
            cmbEstabelecimento.Name = "cmbEstabelecimento";
            cmbEstabelecimento.Object = null;
            cmbEstabelecimento.PossibleValues = (List<object>)resources.GetObject("cmbEstabelecimento.PossibleValues");
            cmbEstabelecimento.PropertyDescription = "Estabelecimento";
            cmbEstabelecimento.PropertyName = null;
            cmbEstabelecimento.Size = new Size(344, 36);
            cmbEstabelecimento.TabIndex = 17;
            cmbEstabelecimento.ValueLeft = 164;
            // 
            // CartoesPropertyEditor
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            ClientSize = new Size(365, 159);
            Controls.Add(cmbEstabelecimento);
            Name = "CartoesPropertyEditor";
            Text = "Alteração de Propriedades de Cartões";
            Controls.SetChildIndex(cmbEstabelecimento, 0);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
