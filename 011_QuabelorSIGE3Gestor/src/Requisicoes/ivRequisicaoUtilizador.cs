/*
 * Shows the state of a RequisicaoUtilizador and lets a user move it forward. The name, the user
 * and both dates appear as read-only labels bound to string properties. Two checkboxes, Pronta and
 * Entregue, are enabled only while the matching flag on the item is still false. Save runs the
 * base save first. Only when that succeeds does it call the item's DarComoPronta or
 * DarComoEntregue for each box the user has newly ticked.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Requisicoes;
using QuabeLor.Security;

namespace QuabeLor.SIGE3.Gestor.Requisicoes
{
    public class ivRequisicaoUtilizador : ItemViewer
    {
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblNome;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkEntregue;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel4;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblDataEntrega;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblDataPedido;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblUtilizador;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkPronta;
        private System.ComponentModel.IContainer components = null;

        public ivRequisicaoUtilizador()
        {
            InitializeComponent();
            Icon = QuabeLor.Resources.Properties.Resources.Utilizadores;
            // This is the same security action that lvRequisicao passes when it adds the command
            // that opens this status view.
            Action = SecurityNS.Securities.ComprasVendasCarregamentos.PIRequisicoesEstado;
            Title = QuabeLor.Strings.MioResources.Pedido_de_documento + " " + QuabeLor.Strings.MioResources.Utilizadores;
            cLabel1.Text = QuabeLor.Strings.MioResources.Requisicao + ":";
            lblNome.Text = QuabeLor.Strings.MioResources.Requisicao;
            cLabel2.Text = QuabeLor.Strings.MioResources.DataPedido + ":";
            cLabel3.Text = QuabeLor.Strings.MioResources.DataPrevistaEntrega + ":";
            cLabel4.Text = QuabeLor.Strings.MioResources.Utilizador + ":";
            // The trailing spaces widen the AutoSize checkbox. Because CheckAlign is MiddleRight,
            // the box is pushed away from its caption.
            chkEntregue.Text = QuabeLor.Strings.MioResources.Entregue + "                               ";
            // These three captions are only placeholders. DataBind overwrites them with the bound
            // name, user and date strings.
            lblUtilizador.Text = QuabeLor.Strings.MioResources.Requisicao; 
            lblDataPedido.Text=QuabeLor.Strings.MioResources.Requisicao;
            lblDataEntrega.Text=QuabeLor.Strings.MioResources.Requisicao;
            chkPronta.Text = QuabeLor.Strings.MioResources.Pronta + "                                   ";
        }

        QuabeLor.Business.Requisicoes.RequisicaoUtilizador Item
        {
            get { return base.Item as QuabeLor.Business.Requisicoes.RequisicaoUtilizador; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            lblNome.Bind(Item, "Nome");
            lblDataEntrega.Bind(Item, "DataPrevistaEntregaAsStr");
            lblDataPedido.Bind(Item, "DataPedidoAsStr");
            lblUtilizador.Bind(Item, "NomeUtilizador");
            chkEntregue.Bind(Item, "Entregue");
            chkPronta.Bind(Item, "Pronta");

            // Enabled is read from the item once, when binding happens. A flag that is already set
            // leaves its box disabled, so this screen cannot clear it.
            chkPronta.Enabled = !Item.Pronta;
            chkEntregue.Enabled = !Item.Entregue;

        }

        /// <summary>
        /// The transitions run only after the base save reports Ok. If the save fails, the result
        /// is returned unchanged and neither method is called.
        /// </summary>
        public override QuabeLor.Result Save()
        {
            var a = base.Save();
            if (a.Ok)
            {
                // The call needs both conditions: the item flag is still false and the box is
                // checked. For example, if Pronta was false and the user ticks the box,
                // DarComoPronta runs once. If Pronta was already true, the box was disabled and
                // nothing is called. Pronta is handled before Entregue.
                if (!Item.Pronta && chkPronta.Checked)
                    Item.DarComoPronta();
                if (!Item.Entregue && chkEntregue.Checked)
                    Item.DarComoEntregue();
            }

            return a;
        }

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

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte a Designer - não modifique 
        /// o conteúdo desse método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lblNome = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.chkEntregue = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.lblUtilizador = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lblDataPedido = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lblDataEntrega = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.chkPronta = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkPronta);
            this.panel1.Controls.Add(this.lblDataEntrega);
            this.panel1.Controls.Add(this.lblDataPedido);
            this.panel1.Controls.Add(this.lblUtilizador);
            this.panel1.Controls.Add(this.chkEntregue);
            this.panel1.Controls.Add(this.cLabel4);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.lblNome);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(358, 208);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(21, 16);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(63, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Requisição:";
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(168, 16);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(60, 13);
            this.lblNome.TabIndex = 1;
            this.lblNome.Text = "Requisicao";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(21, 81);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(83, 13);
            this.cLabel2.TabIndex = 2;
            this.cLabel2.Text = "Data do pedido:";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(21, 111);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(127, 13);
            this.cLabel3.TabIndex = 3;
            this.cLabel3.Text = "Data prevista de entrega:";
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(21, 47);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(53, 13);
            this.cLabel4.TabIndex = 4;
            this.cLabel4.Text = "Utilizador:";
            // 
            // chkEntregue
            // 
            this.chkEntregue.AutoSize = true;
            this.chkEntregue.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkEntregue.Location = new System.Drawing.Point(21, 178);
            this.chkEntregue.Name = "chkEntregue";
            this.chkEntregue.Size = new System.Drawing.Size(162, 17);
            this.chkEntregue.TabIndex = 5;
            this.chkEntregue.Text = "Entregue                               ";
            this.chkEntregue.UseVisualStyleBackColor = true;
            // 
            // lblUtilizador
            // 
            this.lblUtilizador.AutoSize = true;
            this.lblUtilizador.Location = new System.Drawing.Point(168, 47);
            this.lblUtilizador.Name = "lblUtilizador";
            this.lblUtilizador.Size = new System.Drawing.Size(60, 13);
            this.lblUtilizador.TabIndex = 6;
            this.lblUtilizador.Text = "Requisicao";
            // 
            // lblDataPedido
            // 
            this.lblDataPedido.AutoSize = true;
            this.lblDataPedido.Location = new System.Drawing.Point(168, 81);
            this.lblDataPedido.Name = "lblDataPedido";
            this.lblDataPedido.Size = new System.Drawing.Size(60, 13);
            this.lblDataPedido.TabIndex = 7;
            this.lblDataPedido.Text = "Requisicao";
            // 
            // lblDataEntrega
            // 
            this.lblDataEntrega.AutoSize = true;
            this.lblDataEntrega.Location = new System.Drawing.Point(168, 111);
            this.lblDataEntrega.Name = "lblDataEntrega";
            this.lblDataEntrega.Size = new System.Drawing.Size(60, 13);
            this.lblDataEntrega.TabIndex = 8;
            this.lblDataEntrega.Text = "Requisicao";
            // 
            // chkPronta
            // 
            this.chkPronta.AutoSize = true;
            this.chkPronta.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPronta.Location = new System.Drawing.Point(21, 143);
            this.chkPronta.Name = "chkPronta";
            this.chkPronta.Size = new System.Drawing.Size(162, 17);
            this.chkPronta.TabIndex = 9;
            this.chkPronta.Text = "Pronta                                   ";
            this.chkPronta.UseVisualStyleBackColor = true;
            // 
            // ivRequisicaoUtilizador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivRequisicaoUtilizador";
            this.Size = new System.Drawing.Size(368, 286);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
