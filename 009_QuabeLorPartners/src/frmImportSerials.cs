/*
 * Imports serial numbers for cards from a semicolon-separated text file the user picks. Run shows
 * the dialog modally, btnFile_Click fills the path box, and btnOk_Click reads every line, takes
 * the card number from the first column and the serial from the second. Problems are written to
 * the Log viewer with the line index. A card that is not found is created only when chkCriar is
 * checked. An existing serial is kept when the NaoSubstituiserial parameter is set and the serial
 * is not empty.
 */
namespace QuabeLor.Partners
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using Data.Sige3;
    using Forms;
    using Forms.Common;
    using Forms.NewForms;
    using Forms.NewForms.CommonControls;
    using QuabeLor.Business;
    using QuabeLor.Business.Cartoes;
    using Sige3;
    using Sige3.Business;
    using Strings;
    using Types.Enums;
    using DialogResult = System.Windows.Forms.DialogResult;

    public class frmImportSerials : Dialog
    {
        private CLabel cLabel1;
        private CCheckBox chkCriar;
        private System.ComponentModel.IContainer components = null;
        private CButton btnFile;
        private CButton btnOk;
        private CGroupBox cGroupBox1;
        private MioBotao mioBotao2;
        private ProcessLogViewer Log;
        private CTextBox txtFile;

        /// <summary>
        /// Runs after InitializeComponent, because that call creates the controls, and replaces the
        /// designer's fixed texts with resource strings.
        /// </summary>
        public frmImportSerials()
        {
            this.InitializeComponent();
            this.cLabel1.Text = MioResources.Ficheiro;
            this.mioBotao2.Text = MioResources.Cancel;
            this.chkCriar.Text = MioResources.Criar_cartao_se_nao_existir;
            this.btnOk.Text = MioResources.Importar;
            this.Text = MioResources.Importar_numeros_de_serie;
        }

        private void btnFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
                this.txtFile.Text = dialog.FileName;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!File.Exists(this.txtFile.Text))
            {
                QuabeLor.Forms.MsgBox.ShowError(MioResources.O_ficheiro + " " + this.txtFile.Text + " " + MioResources.nao_existe_);
                // Keeps the modal dialog open so the user can correct the path.
                this.DialogResult = DialogResult.None;
                return;
            }
            // The whole file is read first so Log.Maximum can be set to the line count before
            // processing.
            TextReader reader = new StreamReader(this.txtFile.Text);
            List<string> list = new List<string>();
            string str;
            while ((str = reader.ReadLine()) != null)
            {
                list.Add(str);
            }
            this.Log.Maximum = list.Count;
            // Starts at 1, so the first line is skipped as a header; for example, "Numero;Serie"
            // then "123;ABC" processes only "123;ABC".
            for (int i = 1; i < list.Count; i++)
            {
                long numeroCartao;
                string[] colunas = list[i].Split(new char[] { ';' });
                // Parsing comes before the column check, so an empty line is logged as an invalid
                // number, while "123" with no ';' is skipped silently at the next check.
                if (!long.TryParse(colunas[0], out numeroCartao))
                {
                    this.Log.Add(MioResources.O_valor + " " + colunas[0] + " " + MioResources.Nao_e_um_numero_de_cartao_valido, i);
                    continue;
                }
                if (colunas.Length < 2)
                {
                    continue;
                }
                Cartao cartao = Cartao.GetByNumber(numeroCartao);
                if (cartao == null)
                {
                    if (this.chkCriar.Checked)
                    {
                        // New cards are inserted with type Caixa and only number and serial set.
                        cartao = new Cartao(Sige3AppBase.Database);
                        cartao.CardNumber = numeroCartao;
                        cartao.Serial = colunas[1];
                        cartao.TipoAsInt = (int)CartaoTipoEnum.Caixa;
                        cartao.Insert();
                    }
                    else
                    {
                        this.Log.Add(MioResources.Cartao + " " + numeroCartao.ToString() + " " + MioResources.nao_existe_, i);
                    }
                }
                else
                {
                    // Example: with the parameter set, an existing serial "X" is kept, but an
                    // empty one is replaced by the file's value.
                    if (!MioApplication.SIGE.Sistema.Params.NaoSubstituiserial ||
                        string.IsNullOrEmpty(cartao.Serial))
                    {
                        cartao.Serial = colunas[1];
                        cartao.Update();
                    }
                }
            }
        }

        /// <summary>
        /// Returns Cancel when closed with mioBotao2.
        /// </summary>
        public static DialogResult Run()
        {
            frmImportSerials serials = new frmImportSerials();
            return serials.ShowDialog();
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtFile = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.btnFile = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.mioBotao2 = new QuabeLor.Forms.Common.MioBotao();
            this.Log = new QuabeLor.Forms.NewForms.ProcessLogViewer();
            this.chkCriar = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.btnOk = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.cGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(9, 9);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(44, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Ficheiro";
            // 
            // txtFile
            // 
            this.txtFile.Location = new System.Drawing.Point(12, 25);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new System.Drawing.Size(212, 20);
            this.txtFile.TabIndex = 1;
            // 
            // btnFile
            // 
            this.btnFile.Location = new System.Drawing.Point(231, 25);
            this.btnFile.Name = "btnFile";
            this.btnFile.Size = new System.Drawing.Size(31, 20);
            this.btnFile.TabIndex = 2;
            this.btnFile.Text = "...";
            this.btnFile.UseVisualStyleBackColor = true;
            this.btnFile.Click += new System.EventHandler(this.btnFile_Click);
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cGroupBox1.Controls.Add(this.btnOk);
            this.cGroupBox1.Controls.Add(this.mioBotao2);
            this.cGroupBox1.Location = new System.Drawing.Point(4, 221);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(265, 50);
            this.cGroupBox1.TabIndex = 4;
            this.cGroupBox1.TabStop = false;
            // 
            // mioBotao2
            // 
            this.mioBotao2.ActionType = QuabeLor.Types.Enums.ActionType.Invisible;
            this.mioBotao2.CheckPermission = false;
            this.mioBotao2.CommandKey = "";
            this.mioBotao2.DefaultButton = false;
            this.mioBotao2.DialogResult = DialogResult.Cancel;
            this.mioBotao2.Enabled2 = true;
            this.mioBotao2.Formato = MioBotao.Formatos.Normal;
            this.mioBotao2.Icone = null;
            this.mioBotao2.IconKey = null;
            this.mioBotao2.Image = null;
            this.mioBotao2.IsTranslated = false;
            this.mioBotao2.Location = new System.Drawing.Point(177, 16);
            this.mioBotao2.Name = "mioBotao2";
            this.mioBotao2.ShortcutText = "";
            this.mioBotao2.ShowShortcut = false;
            this.mioBotao2.Size = new System.Drawing.Size(75, 28);
            this.mioBotao2.TabIndex = 1;
            this.mioBotao2.Text = "Cancelar";
            this.mioBotao2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao2.Tipo = MioBotao.Tipos.Cancel;
            this.mioBotao2.UseVisualStyleBackColor = true;
            // 
            // Log
            // 
            this.Log.Current = 0;
            this.Log.Location = new System.Drawing.Point(4, 66);
            this.Log.Margin = new System.Windows.Forms.Padding(10);
            this.Log.Maximum = 100;
            this.Log.Name = "Log";
            this.Log.Padding = new System.Windows.Forms.Padding(3);
            this.Log.Size = new System.Drawing.Size(265, 155);
            this.Log.TabIndex = 5;
            // 
            // chkCriar
            // 
            this.chkCriar.AutoSize = true;
            this.chkCriar.CheckAlign = ContentAlignment.MiddleRight;
            this.chkCriar.Location = new System.Drawing.Point(12, 51);
            this.chkCriar.Name = "chkCriar";
            this.chkCriar.RightToLeft = RightToLeft.Yes;
            this.chkCriar.Size = new System.Drawing.Size(144, 17);
            this.chkCriar.TabIndex = 6;
            this.chkCriar.Text = "Criar cartão se não existir";
            this.chkCriar.TextAlign = ContentAlignment.MiddleRight;
            this.chkCriar.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(87, 16);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(84, 27);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "Importar";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmImportSerials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(274, 275);
            this.Controls.Add(this.chkCriar);
            this.Controls.Add(this.Log);
            this.Controls.Add(this.cGroupBox1);
            this.Controls.Add(this.btnFile);
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.cLabel1);
            this.Name = "frmImportSerials";
            this.Text = "Importar números de série";
            this.cGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
