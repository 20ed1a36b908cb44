/*
 * Shows a modal dialog that lets the user lower a PontosUtilizador's points balance and then run
 * its conversion. Run checks the input, fills the dialog with the current balance and user name,
 * and waits for the result. While the dialog is open, each edit of the points box is written
 * straight into the object, capped at the starting balance. Confirming calls Converter(true) and
 * keeps the dialog open if that fails; cancelling restores the starting balance and makes Run
 * return null.
 */
using QuabeLor;
using QuabeLor.Business;
using QuabeLor.Business.Pontos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.Menus;
using QuabeLor.Forms.NewForms;
using QuabeLor.Security;
using QuabeLor.Strings;
using QuabeLor.Sige3.Users.Pontos;


using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Pontos.Utilizadores
{
    public class frmPontosConverter : FormBase
    {
        /// <summary>
        /// Holds the dialog created by the latest Run call; each call replaces it.
        /// </summary>
        private static frmPontosConverter form;

        private PontosUtilizador _pu;
        private QuabeLor.Forms.Common.MioTextBox tbPontos;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
        private QuabeLor.Forms.Common.MioLabel lbUtilizador;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox2;
        private QuabeLor.Forms.Common.MioBotao mioBotao2;
        private QuabeLor.Forms.Common.MioBotao mioBotao1;
        /// <summary>
        /// Balance captured by Run before the dialog opens; it is the ceiling for edits and the
        /// value restored on cancel.
        /// </summary>
        private int _pontosstart = 0;
        private System.ComponentModel.IContainer components = null;

        public frmPontosConverter()
        {
            InitializeComponent();
            this.mioGroupBox1.Text = MioResources.Utilizador;
            this.mioLabel1.Text = MioResources.Pontos + ":";
            this.mioBotao1.Text = MioResources.Cancel;
            this.mioBotao2.Text = MioResources.Ok;
            this.Text = MioResources.Converter;
        }

        public PontosUtilizador PontosUtilizador
        {
            get
            {
                return _pu;
            }
            set
            {
                _pu = value;
            }
        }

        public static PontosUtilizador Run(PontosUtilizador pu)
        {
            if (pu == null)
                return null;
            if (pu.Utilizador == null)
                return null;

            form = new frmPontosConverter();
            // Must be set before tbPontos.Text below, because that assignment fires
            // tbPontos_TextChanged; with the default of 0, any positive balance would be cut to 0.
            form._pontosstart = pu.Pontos;
            // Also set before the text assignment, because the handler writes into
            // PontosUtilizador.Pontos.
            form.PontosUtilizador = pu;
            form.lbUtilizador.Text = pu.UtilizadorNome;
            form.tbPontos.Text = MioConv.ToStr(pu.Pontos);

            if (form.ShowDialog() != DialogResult.OK)
            {
                // Edits were applied live to pu, so cancelling or closing the dialog must undo
                // them here.
                pu.Pontos = form._pontosstart;
                return null;
            }

            return form.PontosUtilizador;
        }

        private void tbPontos_TextChanged(object sender, EventArgs e)
        {
            // Example: with a starting balance of 100, typing 150 resets the text to 100, which
            // fires this handler again and then stores 100.
            if (MioConv.ToInt(tbPontos.Text) > _pontosstart)
                tbPontos.Text = MioConv.ToStr(_pontosstart);
            else
                PontosUtilizador.Pontos = MioConv.ToInt(tbPontos.Text);
        }

        private void mioBotao2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;

            decimal factor = MioApplication.SIGE.Gestor.Params.FactorPontos;
            ConverterResult rs = PontosUtilizador.Converter(true);

            if (!rs.IsOk())
            {
                MsgBox.Go(MsgTipo.ERROR, rs.GetErrorMsg(), MsgBots.Ok);
                // None overrides the OK set above, so the dialog stays open after an error.
                this.DialogResult = System.Windows.Forms.DialogResult.None;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPontosConverter));
            this.tbPontos = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.lbUtilizador = new QuabeLor.Forms.Common.MioLabel();
            this.mioGroupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.mioBotao2 = new QuabeLor.Forms.Common.MioBotao();
            this.mioBotao1 = new QuabeLor.Forms.Common.MioBotao();
            this.mioGroupBox1.SuspendLayout();
            this.mioGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbPontos
            // 
            this.tbPontos.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Int;
            this.tbPontos.DecimalPlaces = 2;
            this.tbPontos.HasSearchDelay = false;
            this.tbPontos.HourFormat = "HH:MM";
            this.tbPontos.Location = new System.Drawing.Point(69, 84);
            this.tbPontos.MaxLength = 9;
            this.tbPontos.Name = "tbPontos";
            this.tbPontos.Size = new System.Drawing.Size(311, 20);
            this.tbPontos.TabIndex = 3;
            this.tbPontos.Text = "0";
            this.tbPontos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbPontos.TextChanged += new System.EventHandler(this.tbPontos_TextChanged);
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(8, 87);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(43, 13);
            this.mioLabel1.TabIndex = 2;
            this.mioLabel1.Text = "Pontos:";
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.lbUtilizador);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(7, 8);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(379, 61);
            this.mioGroupBox1.TabIndex = 4;
            this.mioGroupBox1.TabStop = false;
            this.mioGroupBox1.Text = "Utilizador";
            // 
            // lbUtilizador
            // 
            this.lbUtilizador.AutoEllipsis = true;
            this.lbUtilizador.AutoSize = true;
            this.lbUtilizador.DoNotTranslate = false;
            this.lbUtilizador.IsTranslated = false;
            this.lbUtilizador.Location = new System.Drawing.Point(16, 28);
            this.lbUtilizador.Name = "lbUtilizador";
            this.lbUtilizador.Size = new System.Drawing.Size(0, 13);
            this.lbUtilizador.TabIndex = 0;
            // 
            // mioGroupBox2
            // 
            this.mioGroupBox2.Controls.Add(this.mioBotao2);
            this.mioGroupBox2.Controls.Add(this.mioBotao1);
            this.mioGroupBox2.DoNotTranslate = false;
            this.mioGroupBox2.Location = new System.Drawing.Point(7, 125);
            this.mioGroupBox2.Name = "mioGroupBox2";
            this.mioGroupBox2.Size = new System.Drawing.Size(379, 46);
            this.mioGroupBox2.TabIndex = 5;
            this.mioGroupBox2.TabStop = false;
            // 
            // mioBotao2
            // 
            this.mioBotao2.CheckPermission = true;
            this.mioBotao2.CommandID = 0;
            this.mioBotao2.CommandKey = "";
            this.mioBotao2.DefaultButton = true;
            this.mioBotao2.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mioBotao2.Enabled2 = true;
            this.mioBotao2.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.mioBotao2.Hash = "Ok";
            this.mioBotao2.Icone = ((System.Drawing.Icon)(resources.GetObject("mioBotao2.Icone")));
            this.mioBotao2.IconKey = null;
            this.mioBotao2.Image = ((System.Drawing.Image)(resources.GetObject("mioBotao2.Image")));
            this.mioBotao2.IsTranslated = false;
            this.mioBotao2.Location = new System.Drawing.Point(217, 12);
            this.mioBotao2.Name = "mioBotao2";
            this.mioBotao2.ShortcutText = "";
            this.mioBotao2.ShowShortcut = false;
            this.mioBotao2.Size = new System.Drawing.Size(75, 28);
            this.mioBotao2.TabIndex = 0;
            this.mioBotao2.Text = "Ok";
            this.mioBotao2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao2.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Write;
            this.mioBotao2.UseVisualStyleBackColor = true;
            this.mioBotao2.Click += new System.EventHandler(this.mioBotao2_Click);
            // 
            // mioBotao1
            // 
            this.mioBotao1.CheckPermission = false;
            this.mioBotao1.CommandID = 0;
            this.mioBotao1.CommandKey = "";
            this.mioBotao1.DefaultButton = false;
            this.mioBotao1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mioBotao1.Enabled2 = true;
            this.mioBotao1.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.mioBotao1.Hash = "Cancel";
            this.mioBotao1.Icone = ((System.Drawing.Icon)(resources.GetObject("mioBotao1.Icone")));
            this.mioBotao1.IconKey = null;
            this.mioBotao1.Image = ((System.Drawing.Image)(resources.GetObject("mioBotao1.Image")));
            this.mioBotao1.IsTranslated = false;
            this.mioBotao1.Location = new System.Drawing.Point(298, 12);
            this.mioBotao1.Name = "mioBotao1";
            this.mioBotao1.ShortcutText = "";
            this.mioBotao1.ShowShortcut = false;
            this.mioBotao1.Size = new System.Drawing.Size(75, 28);
            this.mioBotao1.TabIndex = 1;
            this.mioBotao1.Text = "Cancelar";
            this.mioBotao1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao1.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancel;
            this.mioBotao1.UseVisualStyleBackColor = true;
            // 
            // frmPontosConverter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(393, 176);
            this.Controls.Add(this.mioGroupBox2);
            this.Controls.Add(this.mioGroupBox1);
            this.Controls.Add(this.tbPontos);
            this.Controls.Add(this.mioLabel1);
            this.Name = "frmPontosConverter";
            this.Text = "Converter";
            this.mioGroupBox1.ResumeLayout(false);
            this.mioGroupBox1.PerformLayout();
            this.mioGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
