/*
 * Quantity dialog plus three static actions over a list of meals. Each action sums a count over
 * the list and asks Pedir for a number between 1 and that sum. It then walks the meals in list
 * order, giving each the smaller of what is left and what it holds. The first failing business
 * call shows a save error and ends the walk, and meals already processed stay changed.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Refeicoes
{
    /// <summary>
    /// Asks how many meals of the given bookings to cancel, consume or un-consume, and applies that
    /// number to the bookings in list order (each one takes what it can).
    /// </summary>
    public class frmUtilizadorRefeicaoMarcacaoQuantidade : Form
    {
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lQuant;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nudQuant;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
        private QuabeLor.Forms.Common.MioBotao btnOk;
        private QuabeLor.Forms.Common.MioBotao btnCancel;
        private System.ComponentModel.IContainer components = null;

        public frmUtilizadorRefeicaoMarcacaoQuantidade(string titulo, int maximo)
        {
            InitializeComponent();
            Text = titulo;
            lQuant.Text = MioResources.Quantidade;
            btnOk.Text = MioResources.Ok;
            btnCancel.Text = MioResources.Cancel;
            // Starting at the maximum means confirming straight away applies the whole total.
            nudQuant.Minimum = 1;
            nudQuant.Maximum = maximo;
            nudQuant.Value = maximo;
        }

        /// <summary>
        /// The chosen number, or 0 when the dialog was cancelled or nothing can be chosen.
        /// </summary>
        private static int Pedir(string titulo, int maximo)
        {
            // With nothing to act on no dialog opens; 0 makes every Math.Min in the callers 0, so
            // all meals are skipped.
            if (maximo <= 0) return 0;
            using (frmUtilizadorRefeicaoMarcacaoQuantidade f = new frmUtilizadorRefeicaoMarcacaoQuantidade(titulo, maximo))
                return f.ShowDialog() == DialogResult.OK ? (int)f.nudQuant.Value : 0;
        }

        /// <summary>
        /// Cancels meals still to be eaten (refunding paid bookings).
        /// </summary>
        public static void Anular(Utilizador ut, RefeicaoList refeicoes)
        {
            int total = 0;
            // The sum of balances is the dialog maximum, e.g. balances 2, 0 and 3 allow up to 5.
            foreach (Refeicao r in refeicoes) total += r.Saldo;
            int quant = Pedir(MioResources.Anular, total);
            foreach (Refeicao r in refeicoes)
            {
                // Trace asking 4 over balances 2, 0, 3: the first meal cancels 2, the second is
                // skipped, the third cancels 2 of its 3, and quant ends at 0.
                int n = Math.Min(quant, r.Saldo);
                if (n <= 0) continue;
                if (!r.Anular(n, true)) { MsgBox.Go(MsgTipo.Erro, MioResources.ErroGravarDocumento, MsgBots.Ok); return; }
                quant -= n;
            }
        }

        /// <summary>
        /// Marks meals still to be eaten as eaten.
        /// </summary>
        public static void Consumir(Utilizador ut, RefeicaoList refeicoes)
        {
            int total = 0;
            foreach (Refeicao r in refeicoes) total += r.Saldo;
            int quant = Pedir(MioResources.Consumir, total);
            foreach (Refeicao r in refeicoes)
            {
                // Same split as Anular, over Saldo, calling Consumir on each meal.
                int n = Math.Min(quant, r.Saldo);
                if (n <= 0) continue;
                if (!r.Consumir(n)) { MsgBox.Go(MsgTipo.Erro, MioResources.ErroGravarDocumento, MsgBots.Ok); return; }
                quant -= n;
            }
        }

        /// <summary>
        /// Undoes the consumption of eaten meals.
        /// </summary>
        public static void AnularConsumir(Utilizador ut, RefeicaoList refeicoes)
        {
            int total = 0;
            // Counts consumed meals, not the balance, so only what was eaten can be undone.
            foreach (Refeicao r in refeicoes) total += r.RefeicoesConsumidas;
            int quant = Pedir(MioResources.Anular + " " + MioResources.Consumo, total);
            foreach (Refeicao r in refeicoes)
            {
                int n = Math.Min(quant, r.RefeicoesConsumidas);
                if (n <= 0) continue;
                if (!r.AnularConsumo(n)) { MsgBox.Go(MsgTipo.Erro, MioResources.ErroGravarDocumento, MsgBots.Ok); return; }
                quant -= n;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// OK and Cancel carry their DialogResult and are the form's Accept and Cancel buttons, so
        /// Enter confirms and Esc cancels ShowDialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lQuant = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.nudQuant = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.btnOk = new QuabeLor.Forms.Common.MioBotao();
            this.btnCancel = new QuabeLor.Forms.Common.MioBotao();
            this.mioGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudQuant)).BeginInit();
            this.SuspendLayout();
            // 
            // lQuant
            // 
            this.lQuant.AutoSize = true;
            this.lQuant.Location = new System.Drawing.Point(12, 20);
            this.lQuant.Name = "lQuant";
            this.lQuant.Size = new System.Drawing.Size(62, 13);
            this.lQuant.TabIndex = 1;
            this.lQuant.Text = "Quantidade";
            // 
            // nudQuant
            // 
            this.nudQuant.Location = new System.Drawing.Point(100, 17);
            this.nudQuant.Name = "nudQuant";
            this.nudQuant.Size = new System.Drawing.Size(80, 20);
            this.nudQuant.TabIndex = 2;
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.btnOk);
            this.mioGroupBox1.Controls.Add(this.btnCancel);
            this.mioGroupBox1.Location = new System.Drawing.Point(12, 50);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(308, 46);
            this.mioGroupBox1.TabIndex = 3;
            this.mioGroupBox1.TabStop = false;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(144, 12);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 28);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Ok";
            this.btnOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Aceitar;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(225, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancelar;
            // 
            // frmUtilizadorRefeicaoMarcacaoQuantidade
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(332, 108);
            this.Controls.Add(this.mioGroupBox1);
            this.Controls.Add(this.lQuant);
            this.Controls.Add(this.nudQuant);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUtilizadorRefeicaoMarcacaoQuantidade";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.mioGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudQuant)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
