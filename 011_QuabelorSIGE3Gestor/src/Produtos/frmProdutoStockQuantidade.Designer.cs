namespace QuabeLor.SIGE3.Gestor.Produtos
{
    partial class frmProdutoStockQuantidade
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProdutoStockQuantidade));
            this.ucProdutoStockQuantidade1 = new QuabeLor.SIGE3.Gestor.Produtos.ucProdutoStockQuantidade();
            this.mioBotao3 = new QuabeLor.Forms.Common.MioBotao();
            this.mioBotao2 = new QuabeLor.Forms.Common.MioBotao();
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.mioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucProdutoStockQuantidade1
            // 
            this.ucProdutoStockQuantidade1.Location = new System.Drawing.Point(5, 2);
            this.ucProdutoStockQuantidade1.Name = "ucProdutoStockQuantidade1";
            this.ucProdutoStockQuantidade1.Size = new System.Drawing.Size(180, 61);
            this.ucProdutoStockQuantidade1.TabIndex = 0;
            // 
            // mioBotao3
            // 
            this.mioBotao3.CommandKey = "";
            this.mioBotao3.DefaultButton = false;
            this.mioBotao3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mioBotao3.Enabled2 = true;
            this.mioBotao3.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.mioBotao3.Icone = ((System.Drawing.Icon)(resources.GetObject("mioBotao3.Icone")));
            this.mioBotao3.IconKey = null;
            this.mioBotao3.Image = ((System.Drawing.Image)(resources.GetObject("mioBotao3.Image")));
            this.mioBotao3.Location = new System.Drawing.Point(96, 12);
            this.mioBotao3.Name = "mioBotao3";
            this.mioBotao3.ShortcutText = "";
            this.mioBotao3.ShowShortcut = false;
            this.mioBotao3.Size = new System.Drawing.Size(75, 28);
            this.mioBotao3.TabIndex = 1;
            this.mioBotao3.Text = "Cancelar";
            this.mioBotao3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao3.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancelar;
            this.mioBotao3.UseVisualStyleBackColor = true;
            // 
            // mioBotao2
            // 
            this.mioBotao2.CommandKey = "";
            this.mioBotao2.DefaultButton = false;
            this.mioBotao2.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mioBotao2.Enabled2 = true;
            this.mioBotao2.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.mioBotao2.Icone = ((System.Drawing.Icon)(resources.GetObject("mioBotao2.Icone")));
            this.mioBotao2.IconKey = null;
            this.mioBotao2.Image = ((System.Drawing.Image)(resources.GetObject("mioBotao2.Image")));
            this.mioBotao2.Location = new System.Drawing.Point(15, 12);
            this.mioBotao2.Name = "mioBotao2";
            this.mioBotao2.ShortcutText = "";
            this.mioBotao2.ShowShortcut = false;
            this.mioBotao2.Size = new System.Drawing.Size(75, 28);
            this.mioBotao2.TabIndex = 0;
            this.mioBotao2.Text = "Ok";
            this.mioBotao2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao2.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
            this.mioBotao2.UseVisualStyleBackColor = true;
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.mioBotao2);
            this.mioGroupBox1.Controls.Add(this.mioBotao3);
            this.mioGroupBox1.Location = new System.Drawing.Point(5, 66);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(178, 46);
            this.mioGroupBox1.TabIndex = 1;
            this.mioGroupBox1.TabStop = false;
            // 
            // frmProdutoStockQuantidade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(189, 118);
            this.Controls.Add(this.mioGroupBox1);
            this.Controls.Add(this.ucProdutoStockQuantidade1);
            this.Name = "frmProdutoStockQuantidade";
            this.Text = "Stock Produto";
            this.mioGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ucProdutoStockQuantidade ucProdutoStockQuantidade1;
        private QuabeLor.Forms.Common.MioBotao mioBotao3;
        private QuabeLor.Forms.Common.MioBotao mioBotao2;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
    }
}
