/*
 * Edits one TipoDocumento inside the ItemViewer framework. The constructor sets the security
 * action and the localized captions. DataBind ties each input to a property of Item. The Tipo
 * combo does not list every enum value: GetTipos filters the TiposDocumento values by the
 * certificate setting and the licence region, then sorts them by name with CompararNome.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.BusinessLayer.Enums;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Terceiros;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms;
using QuabeLor.Security;
using QuabeLor.Strings;
using QuabeLor.Types.Enums2;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Business.Documentos;

namespace QuabeLor.SIGE3.Gestor.Documentos.Tipos
{
    public class ivTipoDocumentos : ItemViewer
    {
        private CGroupBox cGroupBox1;
        private CLabel cLabel5;
        private CLabel cLabel4;
        private CLabel cLabel3;
        private CLabel cLabel2;
        private CLabel cLabel1;
        private CTextBox txtCodigo;
        private CComboBox cmbTerceiros;
        private CComboBox cmbTipo;
        private CTextBox txtNome;
        private CNumericUpAndDownInt nudCopias;
        private IContainer components = null;


        public ivTipoDocumentos()
        {
            this.InitializeComponent();
            // Ties this editor to the TiposDocumentos configuration permission.
            this.Action = SecurityNS.Securities.Financeiro.Configuracao.TiposDocumentos;

            // Captions come from resources at run time and replace the Portuguese text set by the
            // designer.
            this.Title = MioResources.TipoDocumento;
            this.cGroupBox1.Text = MioResources.Dados;

            this.cLabel5.Text = MioResources.Copias;
            this.cLabel4.Text = MioResources.Terceiros;
            this.cLabel3.Text = MioResources.Tipo;
            this.cLabel2.Text = MioResources.Descricao;
            this.cLabel1.Text = MioResources.Codigo;

        }

        public TipoDocumento Item
        {
            get
            {
                // The as cast yields null instead of throwing when the base item is not a
                // TipoDocumento.
                return base.Item as TipoDocumento;
            }
            set
            {
                base.Item = value;
            }
        }

        protected override void DataBind()
        {
            // The base binding runs first, then each control is bound to a named property of Item.
            base.DataBind();
            txtCodigo.Bind(Item, "Codigo");
            txtNome.Bind(Item, "Nome");
            nudCopias.Bind(Item, "NumeroCopiasDefeito");
            // The third-party combo is bound through the TerceiroTipos enum type, so its choices
            // are that enum's values.
            cmbTerceiros.Bind<TerceiroTipos>(Item, "TerceiroTipo");
            // The Tipo combo gets only the filtered list from GetTipos, with items formatted by
            // EnumList.Format.
            cmbTipo.Bind(Item, "Tipo", EnumList.Format, GetTipos());
        }

        private IList<QuabeLor.Types.Enums2.TiposDocumento> GetTipos()
        {

            // Starts from every declared TiposDocumento value and copies them into a list, so
            // RemoveAll and Sort can change it.
            Array es = Enum.GetValues(typeof(QuabeLor.Types.Enums2.TiposDocumento));
            var gmc = new List<QuabeLor.Types.Enums2.TiposDocumento>();
            foreach (QuabeLor.Types.Enums2.TiposDocumento i in es)
                gmc.Add(i);


            // SaidaFiscal is removed when IsCertificado is false. When IsCertificado is true and
            // Licenca.Regiao is not 3, NaoFaturarDigitacaoSaidaFiscal and the value whose integer
            // is -5 are removed. For example, with IsCertificado true and Regiao 3, nothing is
            // removed.
            gmc.RemoveAll(
                p => (p == QuabeLor.Types.Enums2.TiposDocumento.SaidaFiscal && ConfigDocs.IsCertificado == false)
                || (
                    (ConfigDocs.IsCertificado == true && Business.Licences.Licenca.Regiao != 3) && (p == QuabeLor.Types.Enums2.TiposDocumento.NaoFaturarDigitacaoSaidaFiscal || (int)p == -5))         
                    )
                    ;

             // Sorting happens after filtering, so only the remaining values are ordered.
             gmc.Sort(CompararNome);
            

            return gmc;
        }

        private int CompararNome(QuabeLor.Types.Enums2.TiposDocumento d1, QuabeLor.Types.Enums2.TiposDocumento d2)
        {
            // The arguments go to MioCompare.String as d2 then d1, which reverses the order it
            // would give for d1 then d2. The comparison uses the enum names, not the captions
            // formatted for display.
            return MioCompare.String(d2.ToString(), d1.ToString());
        }

        /// <summary> 
        /// Limpar os Recursos que estão sendo utilizados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados, caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.nudCopias = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.cmbTerceiros = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtCodigo = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCopias)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cGroupBox1);
            this.panel1.Size = new System.Drawing.Size(306, 199);
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.nudCopias);
            this.cGroupBox1.Controls.Add(this.cmbTerceiros);
            this.cGroupBox1.Controls.Add(this.cmbTipo);
            this.cGroupBox1.Controls.Add(this.txtNome);
            this.cGroupBox1.Controls.Add(this.txtCodigo);
            this.cGroupBox1.Controls.Add(this.cLabel5);
            this.cGroupBox1.Controls.Add(this.cLabel4);
            this.cGroupBox1.Controls.Add(this.cLabel3);
            this.cGroupBox1.Controls.Add(this.cLabel2);
            this.cGroupBox1.Controls.Add(this.cLabel1);
            this.cGroupBox1.Location = new System.Drawing.Point(16, 12);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(275, 184);
            this.cGroupBox1.TabIndex = 0;
            this.cGroupBox1.TabStop = false;
            this.cGroupBox1.Text = "Dados";
            // 
            // nudCopias
            // 
            this.nudCopias.Location = new System.Drawing.Point(72, 154);
            this.nudCopias.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.nudCopias.Name = "nudCopias";
            this.nudCopias.ShowMoney = false;
            this.nudCopias.Size = new System.Drawing.Size(80, 20);
            this.nudCopias.TabIndex = 9;
            // 
            // cmbTerceiros
            // 
            this.cmbTerceiros.AutoSort = true;
            this.cmbTerceiros.CanHaveNull = false;
            this.cmbTerceiros.ConstrutorVazio = false;
            this.cmbTerceiros.DisableSearch = false;
            this.cmbTerceiros.FormattingEnabled = true;
            this.cmbTerceiros.InListRefresh = false;
            this.cmbTerceiros.Location = new System.Drawing.Point(72, 124);
            this.cmbTerceiros.Name = "cmbTerceiros";
            this.cmbTerceiros.NullName = null;
            this.cmbTerceiros.Size = new System.Drawing.Size(189, 21);
            this.cmbTerceiros.TabIndex = 8;
            // 
            // cmbTipo
            // 
            this.cmbTipo.AutoSort = true;
            this.cmbTipo.CanHaveNull = false;
            this.cmbTipo.ConstrutorVazio = false;
            this.cmbTipo.DisableSearch = false;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.InListRefresh = false;
            this.cmbTipo.Location = new System.Drawing.Point(72, 88);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.NullName = null;
            this.cmbTipo.Size = new System.Drawing.Size(189, 21);
            this.cmbTipo.TabIndex = 7;
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(72, 55);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(189, 20);
            this.txtNome.TabIndex = 6;
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(72, 24);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.OnlyNumbers = false;
            this.txtCodigo.Size = new System.Drawing.Size(66, 20);
            this.txtCodigo.TabIndex = 5;
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(6, 156);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(39, 13);
            this.cLabel5.TabIndex = 4;
            this.cLabel5.Text = "Cópias";
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(7, 127);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(51, 13);
            this.cLabel4.TabIndex = 3;
            this.cLabel4.Text = "Terceiros";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(7, 91);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(28, 13);
            this.cLabel3.TabIndex = 2;
            this.cLabel3.Text = "Tipo";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(6, 58);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(55, 13);
            this.cLabel2.TabIndex = 1;
            this.cLabel2.Text = "Descrição";
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(7, 27);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(40, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Código";
            // 
            // ivTipoDocumentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivTipoDocumentos";
            this.Size = new System.Drawing.Size(316, 289);
            this.panel1.ResumeLayout(false);
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCopias)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
     
       
    }
}
