/*
 * Edits one BusVolta record through the ItemViewer base. The constructor builds the controls, ties
 * the viewer to the BusVoltas security action and replaces the designer captions with resource
 * strings. DataBind then links each control to a named property of Item. Each control is created
 * with the components container passed in, and Dispose releases that container.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms;
using QuabeLor.Strings;
using QuabeLor.Data;
using QuabeLor.Business.Autocarros;
using QuabeLor.Business.Autocarros.Enums;

namespace QuabeLor.Autocarros.Voltas
{
    public class ivBusVoltas : QuabeLor.Forms.NewForms.ItemViewer
    {
        private CLabel cLabel1;
        private CLabel cLabel3;
        private CLabel cLabel2;
        private CLabel cLabel5;
        private CLabel cLabel4;
        private CTextBox txtNome;
        private CDateTime cdtHora;
        private CComboBox cmbAutocarro;
        private CComboBox cmbPercurso;
        private CComboBox cmbTipoVolta;
        private CCheckBox chkSab;
        private CCheckBox chkQui;
        private CCheckBox chkQua;
        private CCheckBox chkTer;
        private CCheckBox chkSex;
        private CCheckBox chkDom;
        private CCheckBox chkSeg;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because the label and check box fields are null
        /// until it creates them. The captions set afterwards overwrite the literal texts the
        /// designer assigns.
        /// </summary>
        public ivBusVoltas()
        {
            InitializeComponent();

            this.Action = SecurityNS.Securities.Sistema.Autocarros.BusVoltas;
            this.Title = CalteviaResources.Volta;
            this.cLabel1.Text = CalteviaResources.Designacao;
            this.cLabel2.Text = CalteviaResources.Hora;
            this.cLabel3.Text = CalteviaResources.Autocarro;
            this.cLabel4.Text = CalteviaResources.Percurso;
            this.cLabel5.Text = CalteviaResources.TipoVolta;
            this.chkSeg.Text = CalteviaResources.AbrvSeg;
            this.chkDom.Text = CalteviaResources.AbrvDom;
            this.chkSex.Text = CalteviaResources.AbrvSex;
            this.chkTer.Text = CalteviaResources.AbrvTer;
            this.chkQua.Text = CalteviaResources.AbrvQua;
            this.chkQui.Text = CalteviaResources.AbrvQui;
            this.chkSab.Text = CalteviaResources.AbrvSab;
        }

        /// <summary>
        /// Typed view of the base Item. The as-cast yields null when the base holds no item or
        /// holds an object that is not a BusVolta.
        /// </summary>
        public QuabeLor.Business.Autocarros.BusVolta Item
        {
            get { return base.Item as QuabeLor.Business.Autocarros.BusVolta; }
            set { base.Item = value; }
        }

        /// <summary>
        /// The base binding runs first, then each control binds by a property name string, so every
        /// string must match a property of BusVolta. The three combo boxes also name the list type
        /// that supplies their choices, and each of the seven day check boxes maps to one flag from
        /// Seg through Dom.
        /// </summary>
        protected override void DataBind()
        {
            base.DataBind();
            this.txtNome.Bind(this.Item, "Designacao");
            this.cdtHora.Bind(this.Item, "Hora");
            this.cmbAutocarro.Bind<BusAutocarroList>(this.Item, "refBusAutocarro");
            this.cmbPercurso.Bind<BusPrecursoList>(this.Item, "refBusPrecurso");
            this.cmbTipoVolta.Bind<BusTipoVoltas>(this.Item, "refBusTipoVolta");
            this.chkSeg.Bind(this.Item, "Seg");
            this.chkTer.Bind(this.Item, "Ter");
            this.chkQua.Bind(this.Item, "Qua");
            this.chkQui.Bind(this.Item, "Qui");
            this.chkSex.Bind(this.Item, "Sex");
            this.chkSab.Bind(this.Item, "Sab");
            this.chkDom.Bind(this.Item, "Dom");
        }

        /// <summary>
        /// The components container is released only on an explicit dispose; the base dispose
        /// always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cLabel1 = new CLabel(this.components);
            this.cLabel2 = new CLabel(this.components);
            this.cLabel3 = new CLabel(this.components);
            this.cLabel4 = new CLabel(this.components);
            this.cLabel5 = new CLabel(this.components);
            this.txtNome = new CTextBox(this.components);
            this.cdtHora = new CDateTime(this.components);
            this.cmbAutocarro = new CComboBox(this.components);
            this.cmbPercurso = new CComboBox(this.components);
            this.cmbTipoVolta = new CComboBox(this.components);
            this.chkSeg = new CCheckBox(this.components);
            this.chkDom = new CCheckBox(this.components);
            this.chkSex = new CCheckBox(this.components);
            this.chkTer = new CCheckBox(this.components);
            this.chkQua = new CCheckBox(this.components);
            this.chkQui = new CCheckBox(this.components);
            this.chkSab = new CCheckBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkSab);
            this.panel1.Controls.Add(this.chkQui);
            this.panel1.Controls.Add(this.chkQua);
            this.panel1.Controls.Add(this.chkTer);
            this.panel1.Controls.Add(this.chkSex);
            this.panel1.Controls.Add(this.chkDom);
            this.panel1.Controls.Add(this.chkSeg);
            this.panel1.Controls.Add(this.cmbTipoVolta);
            this.panel1.Controls.Add(this.cmbPercurso);
            this.panel1.Controls.Add(this.cmbAutocarro);
            this.panel1.Controls.Add(this.cdtHora);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.cLabel5);
            this.panel1.Controls.Add(this.cLabel4);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(273, 195);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(11, 12);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(64, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Designação";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(11, 40);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(30, 13);
            this.cLabel2.TabIndex = 1;
            this.cLabel2.Text = "Hora";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(11, 69);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(53, 13);
            this.cLabel3.TabIndex = 2;
            this.cLabel3.Text = "Autocarro";
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(11, 99);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(49, 13);
            this.cLabel4.TabIndex = 3;
            this.cLabel4.Text = "Percurso";
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(11, 125);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(70, 13);
            this.cLabel5.TabIndex = 4;
            this.cLabel5.Text = "Tipo de Volta";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(97, 9);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(171, 20);
            this.txtNome.TabIndex = 5;
            // 
            // cdtHora
            // 
            this.cdtHora.CustomFormat = "HH:mm";
            this.cdtHora.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cdtHora.Location = new System.Drawing.Point(97, 34);
            this.cdtHora.Name = "cdtHora";
            this.cdtHora.NullToToday = true;
            this.cdtHora.Size = new System.Drawing.Size(72, 20);
            this.cdtHora.TabIndex = 6;
            // 
            // cmbAutocarro
            // 
            this.cmbAutocarro.CanHaveNull = false;
            this.cmbAutocarro.ConstrutorVazio = false;
            this.cmbAutocarro.DisableSearch = false;
            this.cmbAutocarro.FormattingEnabled = true;
            this.cmbAutocarro.InListRefresh = false;
            this.cmbAutocarro.Location = new System.Drawing.Point(97, 66);
            this.cmbAutocarro.Name = "cmbAutocarro";
            this.cmbAutocarro.NullName = null;
            this.cmbAutocarro.Size = new System.Drawing.Size(171, 21);
            this.cmbAutocarro.TabIndex = 7;
            // 
            // cmbPercurso
            // 
            this.cmbPercurso.CanHaveNull = false;
            this.cmbPercurso.ConstrutorVazio = false;
            this.cmbPercurso.DisableSearch = false;
            this.cmbPercurso.FormattingEnabled = true;
            this.cmbPercurso.InListRefresh = false;
            this.cmbPercurso.Location = new System.Drawing.Point(97, 96);
            this.cmbPercurso.Name = "cmbPercurso";
            this.cmbPercurso.NullName = null;
            this.cmbPercurso.Size = new System.Drawing.Size(171, 21);
            this.cmbPercurso.TabIndex = 8;
            // 
            // cmbTipoVolta
            // 
            this.cmbTipoVolta.CanHaveNull = false;
            this.cmbTipoVolta.ConstrutorVazio = false;
            this.cmbTipoVolta.DisableSearch = false;
            this.cmbTipoVolta.FormattingEnabled = true;
            this.cmbTipoVolta.InListRefresh = false;
            this.cmbTipoVolta.Location = new System.Drawing.Point(97, 122);
            this.cmbTipoVolta.Name = "cmbTipoVolta";
            this.cmbTipoVolta.NullName = null;
            this.cmbTipoVolta.Size = new System.Drawing.Size(171, 21);
            this.cmbTipoVolta.TabIndex = 9;
            // 
            // chkSeg
            // 
            this.chkSeg.AutoSize = true;
            this.chkSeg.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSeg.Location = new System.Drawing.Point(49, 158);
            this.chkSeg.Name = "chkSeg";
            this.chkSeg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSeg.Size = new System.Drawing.Size(45, 17);
            this.chkSeg.TabIndex = 10;
            this.chkSeg.Text = "Seg";
            this.chkSeg.UseVisualStyleBackColor = true;
            // 
            // chkDom
            // 
            this.chkDom.AutoSize = true;
            this.chkDom.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDom.Location = new System.Drawing.Point(175, 181);
            this.chkDom.Name = "chkDom";
            this.chkDom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDom.Size = new System.Drawing.Size(48, 17);
            this.chkDom.TabIndex = 11;
            this.chkDom.Text = "Dom";
            this.chkDom.UseVisualStyleBackColor = true;
            // 
            // chkSex
            // 
            this.chkSex.AutoSize = true;
            this.chkSex.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSex.Location = new System.Drawing.Point(73, 181);
            this.chkSex.Name = "chkSex";
            this.chkSex.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSex.Size = new System.Drawing.Size(44, 17);
            this.chkSex.TabIndex = 12;
            this.chkSex.Text = "Sex";
            this.chkSex.UseVisualStyleBackColor = true;
            // 
            // chkTer
            // 
            this.chkTer.AutoSize = true;
            this.chkTer.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTer.Location = new System.Drawing.Point(108, 158);
            this.chkTer.Name = "chkTer";
            this.chkTer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkTer.Size = new System.Drawing.Size(42, 17);
            this.chkTer.TabIndex = 13;
            this.chkTer.Text = "Ter";
            this.chkTer.UseVisualStyleBackColor = true;
            // 
            // chkQua
            // 
            this.chkQua.AutoSize = true;
            this.chkQua.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkQua.Location = new System.Drawing.Point(164, 158);
            this.chkQua.Name = "chkQua";
            this.chkQua.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkQua.Size = new System.Drawing.Size(46, 17);
            this.chkQua.TabIndex = 14;
            this.chkQua.Text = "Qua";
            this.chkQua.UseVisualStyleBackColor = true;
            // 
            // chkQui
            // 
            this.chkQui.AutoSize = true;
            this.chkQui.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkQui.Location = new System.Drawing.Point(224, 158);
            this.chkQui.Name = "chkQui";
            this.chkQui.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkQui.Size = new System.Drawing.Size(42, 17);
            this.chkQui.TabIndex = 15;
            this.chkQui.Text = "Qui";
            this.chkQui.UseVisualStyleBackColor = true;
            // 
            // chkSab
            // 
            this.chkSab.AutoSize = true;
            this.chkSab.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSab.Location = new System.Drawing.Point(124, 181);
            this.chkSab.Name = "chkSab";
            this.chkSab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSab.Size = new System.Drawing.Size(45, 17);
            this.chkSab.TabIndex = 16;
            this.chkSab.Text = "Sab";
            this.chkSab.UseVisualStyleBackColor = true;
            // 
            // ivBusVoltas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivBusVoltas";
            this.Size = new System.Drawing.Size(283, 285);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
