/*
 * Edits a single product schedule entry in a WinForms item viewer. The constructor builds the
 * designer controls and then applies localized captions. DataBind ties each control to a property
 * of the ProdutoAgenda item. A handler on the type combo shows or hides the date pickers and
 * weekday boxes, and switches the pickers between date entry and hour-minute entry, according to
 * the chosen schedule type. The Item property exposes the base viewer's item as a ProdutoAgenda,
 * and DataBind uses it for every binding.
 */
using System;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Drawing;

using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Business;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Agendas;

using QuabeLor.Forms.Common;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Produtos.Agendas
{
	public class ivProdutoAgenda : ItemViewer
	{
		private CalteviaLabel lbTipo;
        private CComboBox cbTipo;
        private CalteviaLabel lbData;
        /// <summary>
        /// The seven weekday check boxes, Seg through Dom, are each bound in DataBind to the item
        /// property with the same name.
        /// </summary>
        private CCheckBox cSeg;
        private CDateTime cDataF;
        private CDateTime cDataI;
        private CalteviaLabel lbA;
        private CCheckBox cDom;
        private CCheckBox cSab;
        private CCheckBox cSex;
        private CCheckBox cQui;
        private CCheckBox cQua;
        private CCheckBox cTer;
        private System.ComponentModel.IContainer components = null;

		public ivProdutoAgenda()
            : base()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

            // Runs after InitializeComponent so the resource strings replace the designer's
            // placeholder captions; lbA, for example, is created with the text Data and gets
            // CalteviaResources.A here.
            Title = CalteviaResources.Agenda;

            lbTipo.Text = CalteviaResources.Tipo;
            lbData.Text = CalteviaResources.Data;
            lbA.Text = CalteviaResources.A;

            // Subscribed after InitializeComponent, so any index change made during designer setup
            // does not reach the handler.
            cbTipo.SelectedIndexChanged += cbTipo_SelectedIndexChanged;
        }

        /// <summary>
        /// Reads the selected enum value and sets visibility and picker format for each schedule
        /// type; there is no default case, so a value matched by no case leaves every control as it
        /// was.
        /// </summary>
        void cbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            var selecao = cbTipo.GetSelected<ProdutoAgendaTipos>();

            switch (selecao)
            {
                // A single day: only the start picker shows, as a short date with the calendar
                // dropdown, and the end picker and weekday boxes are hidden.
                case ProdutoAgendaTipos.Data:
                    lbData.Visible = true;
                    cDataI.Visible = true;
                    cDataI.Format = DateTimePickerFormat.Short;
                    cDataI.ShowUpDown = false;
                    lbA.Visible = false;
                    cDataF.Visible = false;
                    cSeg.Visible = false;
                    cTer.Visible = false;
                    cQua.Visible = false;
                    cQui.Visible = false;
                    cSex.Visible = false;
                    cSab.Visible = false;
                    cDom.Visible = false;
                    break;
                // Hour window: inside this case selecao always equals HoraEspecifica, so each
                // ternary picks Custom and true, giving both pickers the hour-minute format with
                // spin buttons instead of a calendar; the weekday boxes show so the window can be
                // tied to chosen days.
                case ProdutoAgendaTipos.HoraEspecifica:
                    lbData.Visible = true;
                    cDataI.Visible = true;
                    cDataI.CustomFormat = "HH,mm";
                    cDataI.Format = selecao == ProdutoAgendaTipos.HoraEspecifica ? DateTimePickerFormat.Custom : DateTimePickerFormat.Short;
                    cDataI.ShowUpDown = selecao == ProdutoAgendaTipos.HoraEspecifica;

                    lbA.Visible = true;
                    cDataF.Visible = true;
                    cDataF.CustomFormat = "HH,mm";
                    cDataF.Format = cDataI.Format = selecao == ProdutoAgendaTipos.HoraEspecifica ? DateTimePickerFormat.Custom : DateTimePickerFormat.Short;
                    cDataF.ShowUpDown = cDataI.ShowUpDown = selecao == ProdutoAgendaTipos.HoraEspecifica;

                    cSeg.Visible = true;
                    cTer.Visible = true;
                    cQua.Visible = true;
                    cQui.Visible = true;
                    cSex.Visible = true;
                    cSab.Visible = true;
                    cDom.Visible = true;
                    break;

                // Date range on chosen weekdays: here selecao is Periodo, so the ternaries yield
                // Short and false, and both pickers show short dates with the calendar dropdown.
                case ProdutoAgendaTipos.Periodo:
                    lbData.Visible = true;
                    cDataI.Visible = true;

                    lbA.Visible = true;
                    cDataF.Visible = true;
                    cDataF.CustomFormat = "HH,mm";
                    cDataF.Format = cDataI.Format = selecao == ProdutoAgendaTipos.HoraEspecifica ? DateTimePickerFormat.Custom : DateTimePickerFormat.Short;
                    cDataF.ShowUpDown = cDataI.ShowUpDown = selecao == ProdutoAgendaTipos.HoraEspecifica;

                    cSeg.Visible = true;
                    cTer.Visible = true;
                    cQua.Visible = true;
                    cQui.Visible = true;
                    cSex.Visible = true;
                    cSab.Visible = true;
                    cDom.Visible = true;
                    break;

                // Every-day pattern: no dates are shown, only the weekday boxes.
                case ProdutoAgendaTipos.Diaria:
                    lbData.Visible = false;
                    cDataI.Visible = false;
                    lbA.Visible = false;
                    cDataF.Visible = false;

                    cSeg.Visible = true;
                    cTer.Visible = true;
                    cQua.Visible = true;
                    cQui.Visible = true;
                    cSex.Visible = true;
                    cSab.Visible = true;
                    cDom.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Typed view of the base viewer's item; the as-cast yields null when the base item is not
        /// a ProdutoAgenda.
        /// </summary>
        public ProdutoAgenda Item
        {
            get
            {
                return base.Item as ProdutoAgenda;
            }
            set
            {
                base.Item = value;
            }
        }

        protected override void DataBind()
        {

            // The base binding runs before this viewer's controls are bound to Item.
            base.DataBind();

            // The combo is bound through the item's integer TipoAsInt property, and each
            // ProdutoAgendaTipos value is displayed through EnumT.ToString.
            cbTipo.Bind<ProdutoAgendaTipos>(Item, "TipoAsInt", s => EnumT.ToString<ProdutoAgendaTipos>(s));
            // Both pickers stay bound to DataInicio and DataFim for every type; the type only
            // changes whether and how they are shown.
            cDataI.Bind(Item, "DataInicio");
            cDataF.Bind(Item, "DataFim");
            cSeg.Bind(Item, "Seg");
            cTer.Bind(Item, "Ter");
            cQua.Bind(Item, "Qua");
            cQui.Bind(Item, "Qui");
            cSex.Bind(Item, "Sex");
            cSab.Bind(Item, "Sab");
            cDom.Bind(Item, "Dom");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container that owns the combo, pickers and check boxes created with it
            // in InitializeComponent.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codigo usado pelo designer auxiliar de criação de formularios

        /// <summary>
        /// Designer-generated layout: every control is added to the inherited panel1, the weekday
        /// boxes sit in one row at y 105, and both pickers start with the short date format that
        /// the type handler later changes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lbTipo = new QuabeLor.Forms.Common.CalteviaLabel();
            this.lbData = new QuabeLor.Forms.Common.CalteviaLabel();
            this.cSeg = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cDataI = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cDataF = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cTer = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cQua = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cQui = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cSex = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cSab = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cDom = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.lbA = new QuabeLor.Forms.Common.CalteviaLabel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbA);
            this.panel1.Controls.Add(this.cDom);
            this.panel1.Controls.Add(this.cSab);
            this.panel1.Controls.Add(this.cSex);
            this.panel1.Controls.Add(this.cQui);
            this.panel1.Controls.Add(this.cQua);
            this.panel1.Controls.Add(this.cTer);
            this.panel1.Controls.Add(this.cDataF);
            this.panel1.Controls.Add(this.cDataI);
            this.panel1.Controls.Add(this.cSeg);
            this.panel1.Controls.Add(this.lbData);
            this.panel1.Controls.Add(this.lbTipo);
            this.panel1.Controls.Add(this.cbTipo);
            this.panel1.Size = new System.Drawing.Size(405, 150);
            // 
            // cbTipo
            // 
            this.cbTipo.AutoSort = true;
            this.cbTipo.CanHaveNull = false;
            this.cbTipo.ConstrutorVazio = false;
            this.cbTipo.DisableSearch = false;
            this.cbTipo.FormattingEnabled = true;
            this.cbTipo.InListRefresh = false;
            this.cbTipo.Location = new System.Drawing.Point(72, 20);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.NullName = "Nenhum";
            this.cbTipo.Size = new System.Drawing.Size(299, 21);
            this.cbTipo.TabIndex = 0;
            // 
            // lbTipo
            // 
            this.lbTipo.AutoEllipsis = true;
            this.lbTipo.AutoSize = true;
            this.lbTipo.DoNotTranslate = false;
            this.lbTipo.IsTranslated = false;
            this.lbTipo.Location = new System.Drawing.Point(12, 24);
            this.lbTipo.Name = "lbTipo";
            this.lbTipo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbTipo.Size = new System.Drawing.Size(28, 13);
            this.lbTipo.TabIndex = 1;
            this.lbTipo.Text = "Tipo";
            this.lbTipo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbData
            // 
            this.lbData.AutoEllipsis = true;
            this.lbData.AutoSize = true;
            this.lbData.DoNotTranslate = false;
            this.lbData.IsTranslated = false;
            this.lbData.Location = new System.Drawing.Point(14, 68);
            this.lbData.Name = "lbData";
            this.lbData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbData.Size = new System.Drawing.Size(30, 13);
            this.lbData.TabIndex = 2;
            this.lbData.Text = "Data";
            this.lbData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cSeg
            // 
            this.cSeg.AutoSize = true;
            this.cSeg.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cSeg.Location = new System.Drawing.Point(15, 105);
            this.cSeg.Name = "cSeg";
            this.cSeg.Size = new System.Drawing.Size(45, 17);
            this.cSeg.TabIndex = 13;
            this.cSeg.Text = "Seg";
            this.cSeg.UseVisualStyleBackColor = true;
            // 
            // cDataI
            // 
            this.cDataI.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.cDataI.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.cDataI.Location = new System.Drawing.Point(72, 62);
            this.cDataI.Name = "cDataI";
            this.cDataI.NullToToday = true;
            this.cDataI.Size = new System.Drawing.Size(81, 20);
            this.cDataI.TabIndex = 16;
            // 
            // cDataF
            // 
            this.cDataF.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.cDataF.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.cDataF.Location = new System.Drawing.Point(284, 61);
            this.cDataF.Name = "cDataF";
            this.cDataF.NullToToday = true;
            this.cDataF.Size = new System.Drawing.Size(81, 20);
            this.cDataF.TabIndex = 17;
            // 
            // cTer
            // 
            this.cTer.AutoSize = true;
            this.cTer.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cTer.Location = new System.Drawing.Point(66, 105);
            this.cTer.Name = "cTer";
            this.cTer.Size = new System.Drawing.Size(42, 17);
            this.cTer.TabIndex = 18;
            this.cTer.Text = "Ter";
            this.cTer.UseVisualStyleBackColor = true;
            // 
            // cQua
            // 
            this.cQua.AutoSize = true;
            this.cQua.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cQua.Location = new System.Drawing.Point(117, 105);
            this.cQua.Name = "cQua";
            this.cQua.Size = new System.Drawing.Size(46, 17);
            this.cQua.TabIndex = 19;
            this.cQua.Text = "Qua";
            this.cQua.UseVisualStyleBackColor = true;
            // 
            // cQui
            // 
            this.cQui.AutoSize = true;
            this.cQui.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cQui.Location = new System.Drawing.Point(168, 105);
            this.cQui.Name = "cQui";
            this.cQui.Size = new System.Drawing.Size(42, 17);
            this.cQui.TabIndex = 20;
            this.cQui.Text = "Qui";
            this.cQui.UseVisualStyleBackColor = true;
            // 
            // cSex
            // 
            this.cSex.AutoSize = true;
            this.cSex.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cSex.Location = new System.Drawing.Point(219, 105);
            this.cSex.Name = "cSex";
            this.cSex.Size = new System.Drawing.Size(44, 17);
            this.cSex.TabIndex = 21;
            this.cSex.Text = "Sex";
            this.cSex.UseVisualStyleBackColor = true;
            // 
            // cSab
            // 
            this.cSab.AutoSize = true;
            this.cSab.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cSab.Location = new System.Drawing.Point(267, 105);
            this.cSab.Name = "cSab";
            this.cSab.Size = new System.Drawing.Size(45, 17);
            this.cSab.TabIndex = 22;
            this.cSab.Text = "Sab";
            this.cSab.UseVisualStyleBackColor = true;
            // 
            // cDom
            // 
            this.cDom.AutoSize = true;
            this.cDom.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cDom.Location = new System.Drawing.Point(323, 105);
            this.cDom.Name = "cDom";
            this.cDom.Size = new System.Drawing.Size(48, 17);
            this.cDom.TabIndex = 23;
            this.cDom.Text = "Dom";
            this.cDom.UseVisualStyleBackColor = true;
            // 
            // lbA
            // 
            this.lbA.AutoEllipsis = true;
            this.lbA.AutoSize = true;
            this.lbA.DoNotTranslate = false;
            this.lbA.IsTranslated = false;
            this.lbA.Location = new System.Drawing.Point(207, 67);
            this.lbA.Name = "lbA";
            this.lbA.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbA.Size = new System.Drawing.Size(30, 13);
            this.lbA.TabIndex = 24;
            this.lbA.Text = "Data";
            this.lbA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ivProdutoAgenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivProdutoAgenda";
            this.Size = new System.Drawing.Size(415, 240);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
