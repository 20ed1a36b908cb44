/*
 * A dialog that gives one colour to every product behind the grid rows passed in by the caller, or
 * clears the colour of each of them. The OK handler stops when the colour box still holds White.
 * Otherwise it sets the chosen colour on each row's bound ProdutoInfo product and saves it. The
 * delete handler walks the same rows and sets a colour named "0" on any product not already
 * carrying that name. Both handlers disable their own button during the loop, move the shared
 * progress bar and label, and end with a completion message.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor;
using QuabeLor.Strings;
using QuabeLor.Business.UtilizadorInfos;
using QuabeLor.Business.Produtos;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Resources;
using QuabeLor.Forms.NewForms.CommonControls;
using CButton = QuabeLor.Forms.NewForms.CommonControls.CButton;

#endregion


namespace QuabeLor.SIGE3.Gestor.Produtos.AlterarPropriedades
{
    public class frmProductsCores : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rows handed in by the caller; each row's DataBoundItem is read as a ProdutoInfo by both
        /// click handlers.
        /// </summary>
        protected System.Windows.Forms.DataGridViewSelectedRowCollection Selecionados;
        private MioLabel lblEntityName;
        private MioProgressBar Progress;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox4;
        private MioBotao botOK;
        private MioBotao botCancel;
        private System.ComponentModel.IContainer components = null;
        private CButton btnDeleteCor;
        private QuabeLor.Forms.NewForms.CommonControls.CColorBox clrCor;

        public frmProductsCores(System.Windows.Forms.DataGridViewSelectedRowCollection  Selecteds)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.Text = MioResources.Produtos + " - " + MioResources.Cores;
            this.Selecionados = Selecteds;

           // The delete button's icon is set here because the designer leaves Icone null.
           this.btnDeleteCor.TextImageRelation = TextImageRelation.ImageBeforeText;
           this.btnDeleteCor.Icone = Resources.Resources.GetIcon("delete");
                       
        }

        private void frmProductsCores_Load(object sender, System.EventArgs e)
        {
            
        }

        /// <summary>
        /// The designer gives this button DialogResult.OK, so a form shown with ShowDialog closes
        /// after this handler returns, even on the early return.
        /// </summary>
        private void botOK_Click(object sender, System.EventArgs e)
        {
            Color Colour;
            // Nothing is changed while the colour chosen in the box is White (none chosen).
            if (this.clrCor.ColorSelected != Color.White)
                Colour = this.clrCor.ColorSelected;
            else
                return;

            // The maximum equals the row count and each row adds one, so with 5 rows the bar ends
            // at 5.
            Progress.Maximum = Selecionados.Count;
            // Disabled because Application.DoEvents below lets clicks through while the loop runs.
            botOK.Enabled = false;

            foreach (DataGridViewRow Linha in Selecionados)
            {
                // A row whose bound item is not a ProdutoInfo gives null here, and reading Produto
                // then throws.
                Produto p = (Linha.DataBoundItem as ProdutoInfo).Produto;

                p.Color = Colour;
                // Each product is saved on its own, so an exception here stops the loop after the
                // earlier rows were already updated.
                p.Update();

                Progress.Value++;
                lblEntityName.Text = p.Descricao;
                // Pumps pending messages so the progress bar and label repaint between products.
                Application.DoEvents();
            }
            botOK.Enabled = true;
            MsgBox.Go(MsgTipo.Info, MioResources.AlteracaoConcluida, MsgBots.Ok);
        }

        private void btnDeleteCor_Click(object sender, EventArgs e)
        {
            Color Colour;
            if (this.clrCor.BackColor != Color.White)
                Colour = this.clrCor.ColorSelected;
            else
                return;

            Progress.Maximum = Selecionados.Count;
            btnDeleteCor.Enabled = false;

            foreach (DataGridViewRow Linha in Selecionados)
            {
                Produto p = (Linha.DataBoundItem as ProdutoInfo).Produto;
                // Products already carrying the name "0" are not saved again, but they still
                // advance the progress bar.
                if (p.Color.Name!="0")
                {
                    p.Color = Color.FromName("0");
                    p.Update();
                }
                Progress.Value++;
                lblEntityName.Text = p.Descricao;
                Application.DoEvents();
            }
            btnDeleteCor.Enabled = true;
            MsgBox.Go(MsgTipo.Info, MioResources.AlteracaoConcluida, MsgBots.Ok);
        }
        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductsCores));
            this.lblEntityName = new QuabeLor.Forms.Common.MioLabel();
            this.Progress = new QuabeLor.Forms.Common.MioProgressBar();
            this.mioGroupBox4 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.btnDeleteCor = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.botOK = new QuabeLor.Forms.Common.MioBotao();
            this.botCancel = new QuabeLor.Forms.Common.MioBotao();
            this.clrCor = new QuabeLor.Forms.NewForms.CommonControls.CColorBox();
            this.mioGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblEntityName
            // 
            this.lblEntityName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblEntityName.AutoEllipsis = true;
            this.lblEntityName.AutoSize = true;
            this.lblEntityName.DoNotTranslate = false;
            this.lblEntityName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.lblEntityName.IsTranslated = false;
            this.lblEntityName.Location = new System.Drawing.Point(35, 179);
            this.lblEntityName.Name = "lblEntityName";
            this.lblEntityName.Size = new System.Drawing.Size(55, 13);
            this.lblEntityName.TabIndex = 19;
            this.lblEntityName.Text = "Produto:";
            // 
            // Progress
            // 
            this.Progress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Progress.Location = new System.Drawing.Point(35, 160);
            this.Progress.Name = "Progress";
            this.Progress.Size = new System.Drawing.Size(276, 16);
            this.Progress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.Progress.TabIndex = 18;
            // 
            // mioGroupBox4
            // 
            this.mioGroupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mioGroupBox4.Controls.Add(this.btnDeleteCor);
            this.mioGroupBox4.Controls.Add(this.botOK);
            this.mioGroupBox4.Controls.Add(this.botCancel);
            this.mioGroupBox4.DoNotTranslate = false;
            this.mioGroupBox4.Location = new System.Drawing.Point(35, 205);
            this.mioGroupBox4.Name = "mioGroupBox4";
            this.mioGroupBox4.Size = new System.Drawing.Size(282, 46);
            this.mioGroupBox4.TabIndex = 17;
            this.mioGroupBox4.TabStop = false;
            // 
            // btnDeleteCor
            // 
            this.btnDeleteCor.AutoDisable = true;
            this.btnDeleteCor.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnDeleteCor.Hash = null;
            this.btnDeleteCor.Icone = null;
            this.btnDeleteCor.iconeSize = 16;
            this.btnDeleteCor.Location = new System.Drawing.Point(6, 12);
            this.btnDeleteCor.Name = "btnDeleteCor";
            this.btnDeleteCor.Size = new System.Drawing.Size(92, 26);
            this.btnDeleteCor.TabIndex = 21;
            this.btnDeleteCor.Text = "Apagar cor";
            this.btnDeleteCor.UseVisualStyleBackColor = true;
            this.btnDeleteCor.Click += new System.EventHandler(this.btnDeleteCor_Click);
            // 
            // botOK
            // 
            this.botOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.botOK.CheckPermission = false;
            this.botOK.CommandID = 0;
            this.botOK.CommandKey = "";
            this.botOK.DefaultButton = true;
            this.botOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.botOK.Enabled2 = true;
            this.botOK.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.botOK.Hash = "Ok";
            this.botOK.Icone = (System.Drawing.Icon)(resources.GetObject("botOK.Icone"));
            this.botOK.IconKey = null;
            this.botOK.Image = null;
            this.botOK.IsTranslated = false;
            this.botOK.Location = new System.Drawing.Point(111, 12);
            this.botOK.Name = "botOK";
            this.botOK.ShortcutText = "";
            this.botOK.ShowShortcut = false;
            this.botOK.Size = new System.Drawing.Size(75, 28);
            this.botOK.TabIndex = 0;
            this.botOK.Text = "Ok";
            this.botOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botOK.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
            this.botOK.UseVisualStyleBackColor = true;
            this.botOK.Click += new System.EventHandler(this.botOK_Click);
            // 
            // botCancel
            // 
            this.botCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.botCancel.CheckPermission = false;
            this.botCancel.CommandID = 0;
            this.botCancel.CommandKey = "";
            this.botCancel.DefaultButton = false;
            this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.botCancel.Enabled2 = true;
            this.botCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.botCancel.Hash = "Cancel";
            this.botCancel.Icone = (System.Drawing.Icon)(resources.GetObject("botCancel.Icone"));
            this.botCancel.IconKey = null;
            this.botCancel.Image = null;
            this.botCancel.IsTranslated = false;
            this.botCancel.Location = new System.Drawing.Point(201, 12);
            this.botCancel.Name = "botCancel";
            this.botCancel.ShortcutText = "";
            this.botCancel.ShowShortcut = false;
            this.botCancel.Size = new System.Drawing.Size(75, 28);
            this.botCancel.TabIndex = 1;
            this.botCancel.Text = "Cancelar";
            this.botCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancelar;
            this.botCancel.UseVisualStyleBackColor = true;
            // 
            // clrCor
            // 
            this.clrCor.BackColor = System.Drawing.Color.Gainsboro;
            this.clrCor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.clrCor.ColorSelected = System.Drawing.Color.White;
            this.clrCor.Location = new System.Drawing.Point(123, 23);
            this.clrCor.Name = "clrCor";
            this.clrCor.Size = new System.Drawing.Size(98, 111);
            this.clrCor.TabIndex = 20;
            // 
            // frmProductsCores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(367, 300);
            this.Controls.Add(this.clrCor);
            this.Controls.Add(this.lblEntityName);
            this.Controls.Add(this.Progress);
            this.Controls.Add(this.mioGroupBox4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProductsCores";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmProductsCores";
            this.Load += new System.EventHandler(this.frmProductsCores_Load);
            this.mioGroupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

       
    }
}
