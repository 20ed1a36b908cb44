/*
 * Item viewer that edits the validity date of a card request line. The constructor sets the
 * security action, title and translated label; Item exposes the base item typed as a
 * CartaoPedidoLinha; DataBind runs the base binding and then ties the date picker to the line's
 * DataValidade property.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Cartoes;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Business.Cartoes.Pedidos;

namespace QuabeLor.SIGE3.Gestor.Cartoes.PedidoCartoes
{
    public class ivPedidoCartoes : ItemViewer
    {
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime datetime;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private System.ComponentModel.IContainer components = null;

        #region Constructor

        public ivPedidoCartoes()
        {
            InitializeComponent();
            Action = SecurityNS.Securities.Utilizadores.Cartoes.PedidoCartoes;
            Title = QuabeLor.Strings.CalteviaResources.PedidoCartoes;
            cLabel1.Text = QuabeLor.Strings.CalteviaResources.ValidadeCartao;
        }

        #endregion

        #region Propeties
        /// <summary>
        /// The as cast makes the getter return null when the base item holds any other type.
        /// </summary>
        [DummyProp(typeof(CartaoPedidoLinha))]
        public CartaoPedidoLinha Item
        {
            get { return base.Item as CartaoPedidoLinha; }
            set { base.Item = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Base binding runs first so the picker is bound against the item currently set on the
        /// viewer.
        /// </summary>
        protected override void DataBind()
        {
            base.DataBind();
            datetime.Bind(Item, "DataValidade");
        }
        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.datetime = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            //
            // panel1
            //
            this.panel1.Controls.Add(this.datetime);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(281, 51);
            //
            // cLabel1
            //
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(16, 19);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(82, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Validade Cartão";
            //
            // datetime
            //
            this.datetime.CustomFormat = "dd-MM-yyyy ";
            this.datetime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datetime.Location = new System.Drawing.Point(104, 15);
            this.datetime.Name = "datetime";
            this.datetime.NullToToday = true;
            this.datetime.Size = new System.Drawing.Size(149, 20);
            this.datetime.TabIndex = 1;
            //
            // ivPedidoCartoes
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivPedidoCartoes";
            this.Size = new System.Drawing.Size(291, 141);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
