/*
 * A dialog that switches a set of grid-selected products between active and inactive. The
 * constructor keeps the selected rows, and the OK handler does all the work. When deactivating, it
 * first looks up each product's POS pages and asks for confirmation, and stops before any change
 * if the user declines. It then updates every product in turn, advancing the progress bar and
 * showing the current description.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Business.UtilizadorInfos;
using QuabeLor.Strings;
using QuabeLor.Business.SIGE3.POS.Paginas;

namespace QuabeLor.SIGE3.Gestor.Produtos
{
    public class mlCurrentProduct : Form
    {
        /// <summary>
        /// Rows captured at construction; each row's bound item is expected to be a ProdutoInfo.
        /// </summary>
        protected DataGridViewSelectedRowCollection Selecionados;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
        private QuabeLor.Forms.Common.MioRadioButton mrbAtivar;
        private QuabeLor.Forms.Common.MioRadioButton mrbDesativar;
        private QuabeLor.Forms.Common.MioBotao mbOK;
        private QuabeLor.Forms.Common.MioBotao mbCancelar;
        private QuabeLor.Forms.Common.MioProgressBar mpbProgress;
        private QuabeLor.Forms.Common.MioLabel mlProduto;
        private QuabeLor.Forms.Common.MioLabel mlProdutoActual;

        private System.ComponentModel.IContainer components = null;
        public mlCurrentProduct(DataGridViewSelectedRowCollection Selecteds)
        {
            InitializeComponent();
            Selecionados = Selecteds;
        }

        /// <summary>
        /// Runs in two passes: a confirmation pass only when Desativar is checked, then the pass
        /// that applies changes.
        /// </summary>
        void mbOK_Click(object sender, EventArgs e)
        {
            var lpagina = new POSPaginaProdutoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);

            if (mrbDesativar.Checked) 
            {
                foreach (DataGridViewRow grv in Selecionados)
                {
                    var lprodutoinfo = grv.DataBoundItem as ProdutoInfo;
                    var lProduto = lprodutoinfo.Produto;
                    // Loads the POS pages that reference this product, so Count > 0 means it sits
                    // on at least one page.
                    lpagina.SelectByPOSProduto(lProduto);
                    if (lpagina.Count > 0)
                    {
                        // Yes moves on to the next product; No returns before any product has been
                        // modified.
                        if (MsgBox.AskYesOrNo("Existem produtos selecionados configurados em uma ou mais páginas do POS. Ao desactivar estes produtos estes serão removidos também nas páginas do POS. Pretende continuar?"))
                            continue;
                        else
                        {
                            MsgBox.Go(MsgTipo.Atencao, "Alteração Cancelada.", MsgBots.Ok);
                            return;
                        }
                    }                    
                }
            }

            foreach (DataGridViewRow grv in Selecionados)
            {
                var lprodutoinfo = grv.DataBoundItem as ProdutoInfo;
                var lProduto = lprodutoinfo.Produto;
                // Maximum equals the row count, so with 3 rows Value goes 1, 2, 3 and ends full.
                mpbProgress.Maximum = Selecionados.Count;

                if (mrbAtivar.Checked)
                {
                    lProduto.Activo = true;
                    lProduto.Update();
                }
                else
                {
                    // Page entries are removed before the product is saved as inactive.
                    lProduto.DeletePosPAginaProduto();
                    lProduto.Activo = false;
                    lProduto.Update();
                }

                mpbProgress.Value++;
                mlProdutoActual.Text = lProduto.Descricao;
            }
            // Shown once, after every selected row has been updated.
            MsgBox.Go(MsgTipo.Informacao, MioResources.AlteracaoConcluida, MsgBots.Ok);
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases the designer container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.mrbDesativar = new QuabeLor.Forms.Common.MioRadioButton();
            this.mrbAtivar = new QuabeLor.Forms.Common.MioRadioButton();
            this.mbOK = new QuabeLor.Forms.Common.MioBotao();
            this.mbCancelar = new QuabeLor.Forms.Common.MioBotao();
            this.mpbProgress = new QuabeLor.Forms.Common.MioProgressBar();
            this.mlProduto = new QuabeLor.Forms.Common.MioLabel();
            this.mlProdutoActual = new QuabeLor.Forms.Common.MioLabel();
            this.cGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.mrbDesativar);
            this.cGroupBox1.Controls.Add(this.mrbAtivar);
            this.cGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(231, 75);
            this.cGroupBox1.TabIndex = 0;
            this.cGroupBox1.TabStop = false;
            this.cGroupBox1.Text = "Ativar / Desativar";
            // 
            // mrbDesativar
            // 
            this.mrbDesativar.AutoSize = true;
            this.mrbDesativar.Location = new System.Drawing.Point(129, 30);
            this.mrbDesativar.Name = "mrbDesativar";
            this.mrbDesativar.Size = new System.Drawing.Size(70, 17);
            this.mrbDesativar.TabIndex = 1;
            this.mrbDesativar.TabStop = true;
            this.mrbDesativar.Text = "Desativar";
            this.mrbDesativar.UseVisualStyleBackColor = true;
            this.mrbDesativar.Value = -1;
            // 
            // mrbAtivar
            // 
            this.mrbAtivar.AutoSize = true;
            this.mrbAtivar.Location = new System.Drawing.Point(20, 30);
            this.mrbAtivar.Name = "mrbAtivar";
            this.mrbAtivar.Size = new System.Drawing.Size(52, 17);
            this.mrbAtivar.TabIndex = 0;
            this.mrbAtivar.TabStop = true;
            this.mrbAtivar.Text = "Ativar";
            this.mrbAtivar.UseVisualStyleBackColor = true;
            this.mrbAtivar.Value = -1;
            // 
            // mbOK
            // 
            this.mbOK.CheckPermission = true;
            this.mbOK.CommandID = 0;
            this.mbOK.CommandKey = "";
            this.mbOK.DefaultButton = true;
            this.mbOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mbOK.Enabled2 = true;
            this.mbOK.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Padrao;
            this.mbOK.Hash = null;
            this.mbOK.Icone = null;
            this.mbOK.IconKey = null;
            this.mbOK.Image = null;
            this.mbOK.IsTranslated = false;
            this.mbOK.Location = new System.Drawing.Point(67, 153);
            this.mbOK.Name = "mbOK";
            this.mbOK.ShortcutText = "";
            this.mbOK.ShowShortcut = false;
            this.mbOK.Size = new System.Drawing.Size(77, 27);
            this.mbOK.TabIndex = 1;
            this.mbOK.Text = "OK";
            this.mbOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mbOK.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.mbOK.UseVisualStyleBackColor = true;
            this.mbOK.Click += new System.EventHandler(this.mbOK_Click);
            // 
            // mbCancelar
            // 
            this.mbCancelar.CheckPermission = true;
            this.mbCancelar.CommandID = 0;
            this.mbCancelar.CommandKey = "";
            this.mbCancelar.DefaultButton = false;
            this.mbCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mbCancelar.Enabled2 = true;
            this.mbCancelar.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Padrao;
            this.mbCancelar.Hash = null;
            this.mbCancelar.Icone = null;
            this.mbCancelar.IconKey = null;
            this.mbCancelar.Image = null;
            this.mbCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mbCancelar.IsTranslated = false;
            this.mbCancelar.Location = new System.Drawing.Point(150, 153);
            this.mbCancelar.Name = "mbCancelar";
            this.mbCancelar.ShortcutText = "";
            this.mbCancelar.ShowShortcut = false;
            this.mbCancelar.Size = new System.Drawing.Size(93, 27);
            this.mbCancelar.TabIndex = 2;
            this.mbCancelar.Text = "Cancelar";
            this.mbCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mbCancelar.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.mbCancelar.UseVisualStyleBackColor = true;
            // 
            // mpbProgress
            // 
            this.mpbProgress.Location = new System.Drawing.Point(12, 97);
            this.mpbProgress.Name = "mpbProgress";
            this.mpbProgress.Size = new System.Drawing.Size(231, 18);
            this.mpbProgress.TabIndex = 3;
            // 
            // mlProduto
            // 
            this.mlProduto.AutoEllipsis = true;
            this.mlProduto.AutoSize = true;
            this.mlProduto.DoNotTranslate = false;
            this.mlProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mlProduto.IsTranslated = false;
            this.mlProduto.Location = new System.Drawing.Point(12, 127);
            this.mlProduto.Name = "mlProduto";
            this.mlProduto.Size = new System.Drawing.Size(55, 13);
            this.mlProduto.TabIndex = 4;
            this.mlProduto.Text = "Produto:";
            // 
            // mlProdutoActual
            // 
            this.mlProdutoActual.AutoEllipsis = true;
            this.mlProdutoActual.AutoSize = true;
            this.mlProdutoActual.DoNotTranslate = false;
            this.mlProdutoActual.IsTranslated = false;
            this.mlProdutoActual.Location = new System.Drawing.Point(73, 127);
            this.mlProdutoActual.Name = "mlProdutoActual";
            this.mlProdutoActual.Size = new System.Drawing.Size(0, 13);
            this.mlProdutoActual.TabIndex = 5;
            // 
            // mlCurrentProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(257, 220);
            this.Controls.Add(this.mlProdutoActual);
            this.Controls.Add(this.mlProduto);
            this.Controls.Add(this.mpbProgress);
            this.Controls.Add(this.mbCancelar);
            this.Controls.Add(this.mbOK);
            this.Controls.Add(this.cGroupBox1);
            this.Name = "mlCurrentProduct";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ativar / Desativar";
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
