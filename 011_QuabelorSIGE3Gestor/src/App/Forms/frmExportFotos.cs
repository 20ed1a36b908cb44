/*
 * Runs a modal dialog that saves the photos of every user in an index range as one JPEG file each,
 * in a folder the operator picks. The constructor loads all users once into ul and pre-fills the
 * range with 0 and the user count. Export stays disabled until the folder picker reports an
 * existing folder. ExportUsers then walks ul in process-number order, names each file after the
 * process number, code or card number chosen by the radio buttons, and hands each image to Export
 * while SetProgress updates the bar.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;
using QuabeLor.Data.Sige3;
using QuabeLor.Applications;
using QuabeLor.Business.Images;

namespace Quabelor.SIGE3.Gestor.App.Forms
{
    public class frmExportFotos : FormBase
    {
        /// <summary>
        /// All users, loaded once in the constructor; its Count becomes the default upper bound of
        /// the range.
        /// </summary>
        private UtilizadorList ul;
        private QuabeLor.Forms.Common.CalteviaSelectFolder f;
        private QuabeLor.Forms.Common.CalteviaLabel calteviaLabel1;
        private QuabeLor.Forms.Common.CalteviaProgressBar calteviaProgressBar1;
        private QuabeLor.Forms.Common.CalteviaBotao btnExportar;
        private System.Windows.Forms.RadioButton rbProcesso;
        private System.Windows.Forms.RadioButton rbCodigo;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbCartao;
        private QuabeLor.Forms.Common.CalteviaLabel linfo;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tuser2;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tuser1;
        private QuabeLor.Forms.Common.CalteviaLabel calteviaLabel2;
        private System.ComponentModel.IContainer components = null;

        public frmExportFotos()
        {
            InitializeComponent();
            btnExportar.Text = QuabeLor.Strings.CalteviaResources.Exportar;
            groupBox1.Text = QuabeLor.Strings.CalteviaResources.Nome;
            rbProcesso.Text = QuabeLor.Strings.CalteviaResources.NProcesso;
            rbCodigo.Text = QuabeLor.Strings.CalteviaResources.Codigo;
            rbCartao.Text = QuabeLor.Strings.CalteviaResources.Cartao;
            this.btnExportar.Click += new EventHandler(btnImportar_Click);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.f.OnFolderChange += new CalteviaSelectFolder.FolderChange(f_OnFolderChange);
            // Stays disabled until f_OnFolderChange sees an existing folder, so Export always has
            // a folder to write into.
            this.btnExportar.Enabled = false;

            ul = new UtilizadorList(Sige3AppBase.Database);
            ul.SelectAll();
            tuser1.Text = "0";
            tuser2.Text = ul.Count.ToString();
            calteviaLabel1.Text= QuabeLor.Strings.CalteviaResources.IndiqueCaminhoPasta;
            this.Text =QuabeLor.Strings.CalteviaResources.ExportacaoDeFotografiasDeUtilizadores;
        }

        private void f_OnFolderChange(string f)
        {
            // Re-evaluated on every change, so picking a missing folder disables the button again.
            this.btnExportar.Enabled = this.f.FolderExists;
        }
        public static void Run()
        {
            frmExportFotos f = new frmExportFotos();
            f.ShowDialog();
        }
        private void btnImportar_Click(object sender, EventArgs e)
        {
            ExportUsers();
        }
        /// <summary>
        /// Exports users by index in the process-sorted list. The range is inclusive at both ends:
        /// with desde=2 and ate=4, indexes 2, 3 and 4 are handled. Indexes start at 0 even though
        /// the default upper bound is ul.Count.
        /// </summary>
        private void ExportUsers()
        {

            // Loads the photo data before any ul[i].Imagem is read below.
            Utilizador.LoadFotoList(Sige3AppBase.Database);
            string Name = "";
            // Sorting happens before the range is applied, so the typed bounds refer to positions
            // in process-number order.
            ul.SortByProcesso();
            Boolean ex = false;
            int desde, ate;
            if (!int.TryParse(tuser1.Text, out desde) || !int.TryParse(tuser2.Text, out ate))
            {
                MsgBox.Go(MsgTipo.Erro, QuabeLor.Strings.CalteviaResources.NaoForamExportadosDados, MsgBots.Ok);
                return;
            }
            for (int i = 0; i < ul.Count; i++)
            {
                if (i < desde)
                    continue;
                if (i > ate)
                    break;

                QuabeLor.Applications.CalteviaApplicationBase.Log("user: " + ul[i].UtilizadorID);
                // A failure for one user is shown in a message box and the loop moves on to the
                // next user.
                try
                {
                    if (ul[i].Imagem != null)
                    {
                        if (rbCartao.Checked)
                            Name = ul[i].CardNumberAsStr;
                        else if (rbCodigo.Checked)
                            Name = ul[i].Codigo;
                        else Name = ul[i].Processo.ToString();
                        this.SetProgress(i, ul.Count, Name);
                        // Users whose chosen field is empty get no file, but they still count
                        // towards ex.
                        if (!string.IsNullOrEmpty(Name))
                            Export(ul[i].Imagem, Name);
                        // ex is true once any user in range has an Imagem; it decides between the
                        // completion and the nothing-exported message.
                        ex = true;
                    }
                }
                catch (Exception e) { ShowError(e); }
            }
            if (ex)
            {
                // Fills the bar, since SetProgress only advanced it as far as the last user that
                // had an image.
                calteviaProgressBar1.Value = calteviaProgressBar1.Maximum;
                MsgBox.Go(MsgTipo.Erro, QuabeLor.Strings.CalteviaResources.ExportacaoConcluida + ".", MsgBots.Ok);
                Close();
            }
            else
                MsgBox.Go(MsgTipo.Erro, QuabeLor.Strings.CalteviaResources.NaoForamExportadosDados, MsgBots.Ok);
        }

        /// <summary>
        /// Writes the photo to the selected folder as Name.jpg and returns quietly on an empty
        /// name, a missing image or photo, or a null bitmap. A file with the same name is written
        /// over, so two users sharing a card number or code end up in one file.
        /// </summary>
        private void Export(Imagem imagem, string Name)
        {
            if (string.IsNullOrEmpty(Name))
                return;
            if (imagem == null)
                return;
            if (imagem.Foto == null)
                return;
            Bitmap bmp = imagem.GetImagem();
            if (bmp == null)
                return;
            bmp.Save(Path.Combine(f.Folder, Name + ".jpg"));
        }
        /// <summary>
        /// For i=0 and Max=50 the bar shows 1 of 50. Maximum is only set when it changes.
        /// </summary>
        private void SetProgress(int i, int Max, string message)
        {
            if (calteviaProgressBar1.Maximum != Max)
                calteviaProgressBar1.Maximum = Max;
            linfo.Text = message;
            calteviaProgressBar1.Value = i + 1;
            // Lets the window repaint and process input while the export loop runs on the UI
            // thread.
            Application.DoEvents();
        }
        private void ShowError(Exception ex)
        {
            MsgBox.Go(MsgTipo.Erro, QuabeLor.Strings.CalteviaResources.ErroAExportarFoto+": " + ex.ToString(), MsgBots.Ok);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.f = new QuabeLor.Forms.Common.CalteviaSelectFolder();
            this.calteviaLabel1 = new QuabeLor.Forms.Common.CalteviaLabel();
            this.calteviaProgressBar1 = new QuabeLor.Forms.Common.CalteviaProgressBar();
            this.btnExportar = new QuabeLor.Forms.Common.CalteviaBotao();
            this.rbProcesso = new System.Windows.Forms.RadioButton();
            this.rbCodigo = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbCartao = new System.Windows.Forms.RadioButton();
            this.linfo = new QuabeLor.Forms.Common.CalteviaLabel();
            this.tuser2 = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.tuser1 = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.calteviaLabel2 = new QuabeLor.Forms.Common.CalteviaLabel();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // f
            // 
            this.f.Location = new System.Drawing.Point(12, 29);
            this.f.Name = "f";
            this.f.Size = new System.Drawing.Size(335, 28);
            this.f.TabIndex = 0;
            // 
            // calteviaLabel1
            // 
            this.calteviaLabel1.AutoEllipsis = true;
            this.calteviaLabel1.AutoSize = true;
            this.calteviaLabel1.DoNotTranslate = false;
            this.calteviaLabel1.IsTranslated = false;
            this.calteviaLabel1.Location = new System.Drawing.Point(12, 9);
            this.calteviaLabel1.Name = "calteviaLabel1";
            this.calteviaLabel1.Size = new System.Drawing.Size(167, 13);
            this.calteviaLabel1.TabIndex = 1;
            this.calteviaLabel1.Text = "Pasta de Imagens de Utilizadores:";
            // 
            // calteviaProgressBar1
            // 
            this.calteviaProgressBar1.Location = new System.Drawing.Point(12, 115);
            this.calteviaProgressBar1.Name = "calteviaProgressBar1";
            this.calteviaProgressBar1.Size = new System.Drawing.Size(335, 18);
            this.calteviaProgressBar1.TabIndex = 2;
            // 
            // btnExportar
            // 
            this.btnExportar.CheckPermission = true;
            this.btnExportar.CommandID = ((long)(0));
            this.btnExportar.CommandKey = "";
            this.btnExportar.DefaultButton = false;
            this.btnExportar.Enabled2 = true;
            this.btnExportar.Formato = QuabeLor.Forms.Common.CalteviaBotao.Formatos.Normal;
            this.btnExportar.Hash = null;
            this.btnExportar.Icone = null;
            this.btnExportar.IconKey = null;
            this.btnExportar.Image = null;
            this.btnExportar.IsTranslated = false;
            this.btnExportar.Location = new System.Drawing.Point(272, 149);
            this.btnExportar.Name = "btnExportar";
            this.btnExportar.ShortcutText = "";
            this.btnExportar.ShowShortcut = false;
            this.btnExportar.Size = new System.Drawing.Size(75, 26);
            this.btnExportar.TabIndex = 3;
            this.btnExportar.Text = "Exportar";
            this.btnExportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExportar.Tipo = QuabeLor.Forms.Common.CalteviaBotao.Tipos.gray;
            this.btnExportar.UseVisualStyleBackColor = true;
            // 
            // rbProcesso
            // 
            this.rbProcesso.AutoSize = true;
            this.rbProcesso.Checked = true;
            this.rbProcesso.Location = new System.Drawing.Point(20, 19);
            this.rbProcesso.Name = "rbProcesso";
            this.rbProcesso.Size = new System.Drawing.Size(84, 17);
            this.rbProcesso.TabIndex = 4;
            this.rbProcesso.TabStop = true;
            this.rbProcesso.Text = "Nº Processo";
            this.rbProcesso.UseVisualStyleBackColor = true;
            // 
            // rbCodigo
            // 
            this.rbCodigo.AutoSize = true;
            this.rbCodigo.Location = new System.Drawing.Point(141, 19);
            this.rbCodigo.Name = "rbCodigo";
            this.rbCodigo.Size = new System.Drawing.Size(58, 17);
            this.rbCodigo.TabIndex = 5;
            this.rbCodigo.Text = "Código";
            this.rbCodigo.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbCartao);
            this.groupBox1.Controls.Add(this.rbCodigo);
            this.groupBox1.Controls.Add(this.rbProcesso);
            this.groupBox1.Location = new System.Drawing.Point(15, 63);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(332, 46);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Nome";
            // 
            // rbCartao
            // 
            this.rbCartao.AutoSize = true;
            this.rbCartao.Location = new System.Drawing.Point(246, 19);
            this.rbCartao.Name = "rbCartao";
            this.rbCartao.Size = new System.Drawing.Size(56, 17);
            this.rbCartao.TabIndex = 6;
            this.rbCartao.Text = "Cartão";
            this.rbCartao.UseVisualStyleBackColor = true;
            // 
            // linfo
            // 
            this.linfo.AutoEllipsis = true;
            this.linfo.AutoSize = true;
            this.linfo.DoNotTranslate = false;
            this.linfo.IsTranslated = false;
            this.linfo.Location = new System.Drawing.Point(12, 149);
            this.linfo.Name = "linfo";
            this.linfo.Size = new System.Drawing.Size(0, 13);
            this.linfo.TabIndex = 7;
            // 
            // tuser2
            // 
            this.tuser2.Location = new System.Drawing.Point(214, 149);
            this.tuser2.Name = "tuser2";
            this.tuser2.OnlyNumbers = false;
            this.tuser2.Size = new System.Drawing.Size(42, 20);
            this.tuser2.TabIndex = 8;
            // 
            // tuser1
            // 
            this.tuser1.Location = new System.Drawing.Point(144, 149);
            this.tuser1.Name = "tuser1";
            this.tuser1.OnlyNumbers = false;
            this.tuser1.Size = new System.Drawing.Size(42, 20);
            this.tuser1.TabIndex = 9;
            // 
            // calteviaLabel2
            // 
            this.calteviaLabel2.AutoEllipsis = true;
            this.calteviaLabel2.AutoSize = true;
            this.calteviaLabel2.DoNotTranslate = false;
            this.calteviaLabel2.IsTranslated = false;
            this.calteviaLabel2.Location = new System.Drawing.Point(192, 152);
            this.calteviaLabel2.Name = "calteviaLabel2";
            this.calteviaLabel2.Size = new System.Drawing.Size(13, 13);
            this.calteviaLabel2.TabIndex = 10;
            this.calteviaLabel2.Text = "a";
            // 
            // frmExportFotos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 184);
            this.Controls.Add(this.calteviaLabel2);
            this.Controls.Add(this.tuser1);
            this.Controls.Add(this.tuser2);
            this.Controls.Add(this.linfo);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnExportar);
            this.Controls.Add(this.calteviaProgressBar1);
            this.Controls.Add(this.calteviaLabel1);
            this.Controls.Add(this.f);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExportFotos";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Exportação de Fotografias de";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
