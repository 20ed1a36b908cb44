using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.NewForms;

namespace QuabeLor.SIGE3.Gestor.Config.AcessosPostos
{
    
    partial class ivAcessoPostos
    {
        private CLabel cLabel1;
        private CComboBox cmbGrupo;
        private CRadioButton rbtnFotocopiadoras;
        private CRadioButton rbtnVending;
        private CRadioButton rbtnAplicacao;
        private CComboBox cmbPosto;
        private CComboBox cmbAplicacao;
        private CLabel cLabel3;
        private CLabel cLabel2;
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão a ser usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos geridos; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Criador de Componentes

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cLabel1 = new CLabel(this.components);
            this.rbtnAplicacao = new CRadioButton(this.components);
            this.rbtnVending = new CRadioButton(this.components);
            this.rbtnFotocopiadoras = new CRadioButton(this.components);
            this.cmbGrupo = new CComboBox(this.components);
            this.cLabel2 = new CLabel(this.components);
            this.cLabel3 = new CLabel(this.components);
            this.cmbAplicacao = new CComboBox(this.components);
            this.cmbPosto = new CComboBox(this.components);
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbPosto);
            this.panel1.Controls.Add(this.cmbAplicacao);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cmbGrupo);
            this.panel1.Controls.Add(this.rbtnFotocopiadoras);
            this.panel1.Controls.Add(this.rbtnVending);
            this.panel1.Controls.Add(this.rbtnAplicacao);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(290, 141);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(16, 14);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(74, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Grupo Acesso";
            // 
            // rbtnAplicacao
            // 
            this.rbtnAplicacao.AutoSize = true;
            this.rbtnAplicacao.Location = new System.Drawing.Point(19, 54);
            this.rbtnAplicacao.Name = "rbtnAplicacao";
            this.rbtnAplicacao.Size = new System.Drawing.Size(72, 17);
            this.rbtnAplicacao.TabIndex = 1;
            this.rbtnAplicacao.TabStop = true;
            this.rbtnAplicacao.Text = "Aplicação";
            this.rbtnAplicacao.UseVisualStyleBackColor = true;
            this.rbtnAplicacao.CheckedChanged += new System.EventHandler(this.rbtnAplicacao_CheckedChanged);
            // 
            // rbtnVending
            // 
            this.rbtnVending.AutoSize = true;
            this.rbtnVending.Location = new System.Drawing.Point(106, 54);
            this.rbtnVending.Name = "rbtnVending";
            this.rbtnVending.Size = new System.Drawing.Size(64, 17);
            this.rbtnVending.TabIndex = 2;
            this.rbtnVending.TabStop = true;
            this.rbtnVending.Text = "Vending";
            this.rbtnVending.UseVisualStyleBackColor = true;
            this.rbtnVending.CheckedChanged += new System.EventHandler(this.rbtnVending_CheckedChanged);
            // 
            // rbtnFotocopiadoras
            // 
            this.rbtnFotocopiadoras.AutoSize = true;
            this.rbtnFotocopiadoras.Location = new System.Drawing.Point(186, 54);
            this.rbtnFotocopiadoras.Name = "rbtnFotocopiadoras";
            this.rbtnFotocopiadoras.Size = new System.Drawing.Size(98, 17);
            this.rbtnFotocopiadoras.TabIndex = 3;
            this.rbtnFotocopiadoras.TabStop = true;
            this.rbtnFotocopiadoras.Text = "Fotocopiadoras";
            this.rbtnFotocopiadoras.UseVisualStyleBackColor = true;
            this.rbtnFotocopiadoras.CheckedChanged += new System.EventHandler(this.rbtnFotocopiadoras_CheckedChanged);
            // 
            // cmbGrupo
            // 
            this.cmbGrupo.AutoSort = true;
            this.cmbGrupo.CanHaveNull = false;
            this.cmbGrupo.ConstrutorVazio = false;
            this.cmbGrupo.DisableSearch = false;
            this.cmbGrupo.FormattingEnabled = true;
            this.cmbGrupo.InListRefresh = false;
            this.cmbGrupo.Location = new System.Drawing.Point(106, 11);
            this.cmbGrupo.Name = "cmbGrupo";
            this.cmbGrupo.NullName = null;
            this.cmbGrupo.Size = new System.Drawing.Size(178, 21);
            this.cmbGrupo.TabIndex = 4;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(16, 92);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(54, 13);
            this.cLabel2.TabIndex = 5;
            this.cLabel2.Text = "Aplicação";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(16, 125);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(34, 13);
            this.cLabel3.TabIndex = 6;
            this.cLabel3.Text = "Posto";
            // 
            // cmbAplicacao
            // 
            this.cmbAplicacao.AutoSort = true;
            this.cmbAplicacao.CanHaveNull = false;
            this.cmbAplicacao.ConstrutorVazio = false;
            this.cmbAplicacao.DisableSearch = false;
            this.cmbAplicacao.FormattingEnabled = true;
            this.cmbAplicacao.InListRefresh = false;
            this.cmbAplicacao.Location = new System.Drawing.Point(106, 84);
            this.cmbAplicacao.Name = "cmbAplicacao";
            this.cmbAplicacao.NullName = null;
            this.cmbAplicacao.Size = new System.Drawing.Size(178, 21);
            this.cmbAplicacao.TabIndex = 7;
            // 
            // cmbPosto
            // 
            this.cmbPosto.AutoSort = true;
            this.cmbPosto.CanHaveNull = false;
            this.cmbPosto.ConstrutorVazio = false;
            this.cmbPosto.DisableSearch = false;
            this.cmbPosto.FormattingEnabled = true;
            this.cmbPosto.InListRefresh = false;
            this.cmbPosto.Location = new System.Drawing.Point(106, 122);
            this.cmbPosto.Name = "cmbPosto";
            this.cmbPosto.NullName = null;
            this.cmbPosto.Size = new System.Drawing.Size(178, 21);
            this.cmbPosto.TabIndex = 8;
            // 
            // ivAcessoPostos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivAcessoPostos";
            this.Size = new System.Drawing.Size(300, 231);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
