/*
 * Shows a modal dialog that opens a cash register. It lists the cash-type plans that remain after
 * FilterByFechadas, preselects the register from the application parameters, and prefills the
 * amount with that register's balance. The amount field is bound to the Valor of a FechoCaixa
 * created while the list is built. The OK handler passes that value, with the chosen plan, the
 * current time and the operator, to FechoCaixa.ExecutaAbertura and reports the result in a message
 * box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Business.Documentos.FechosCaixa;
using QuabeLor.Business.Planos;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Gestor.Fecho_Caixa
{
    public class frmAbrirCaixas : FormBase
    {
        private FechoCaixa fc;
        private MioGroupBox mioGroupBox1;
        private MioBotao mioBotao1;
        private MioBotao mioBotao2;
        private MioLabel mioLabel4;
        private MioComboBox cbCaixa;
        private MioLabel mioLabel5;
        private CNumericUpAndDown txtValor;
        private System.ComponentModel.IContainer components = null;


        public frmAbrirCaixas()
        {
            InitializeComponent();
            mioBotao1.Text = Strings.MioResources.Ok;
            mioBotao2.Text = Strings.MioResources.Cancel;
            mioLabel5.Text = Strings.MioResources.ValorDoCaixa;
            mioLabel4.Text = Strings.MioResources.Caixa + ":";
            Title = Strings.MioResources.AbrirCaixa;
            InitCombo();
        }

        void InitCombo()
        {
            // Stays -1 when no default register parameter is set, so the balance prefill at the
            // end is skipped.
            int index = -1;


            // Must be created before DataSource is assigned, because the SelectedIndexChanged
            // handler only updates the amount while fc is non-null.
            this.fc = new FechoCaixa(Sige3AppBase.Database);
            PlanoList pl = PlanoList.GetByTipo(Types.Enums2.PlanoTipos.Caixa);

            pl.FilterByFechadas();
            this.cbCaixa.ValueMember = "Nome";
            this.cbCaixa.DisplayMember = "Nome";
            this.cbCaixa.DataSource = pl;

            if (MioApplication.SIGE.Params.Caixa != null)
            {
                index = pl.IndexOfID(MioApplication.SIGE.Params.Caixa.ID);
                // The index is applied only when the list has items and the index is below the
                // item count.
                if (cbCaixa.Items.Count > 0)
                    if (cbCaixa.Items.Count > index)
                        cbCaixa.SelectedIndex = index;

            }

            // The OK handler reads fc.Valor through this binding, and the balance is assigned
            // after the binding exists.
            this.txtValor.Bind(this.fc, "Valor");
            if (index != -1)
                txtValor.Value =pl [index].Saldo;
        }

        /// <summary>
        /// Builds a new form and returns the DialogResult from the button that closed it.
        /// </summary>
        public static DialogResult Run()
        {
            frmAbrirCaixas fp = new frmAbrirCaixas();
            return fp.ShowDialog();
        }

        private void mioBotao1_Click(object sender, EventArgs e)
        {
            Plano plano = (Plano)this.cbCaixa.SelectedItem;

            if (fc == null)
            {
                MsgBox.Go(MsgTipo.ErrorMessage, Strings.MioResources.ENecessarioEscolherCaixa);
                return;
            }

            if (plano != null)
            {
                // Registers already in an open session are skipped without any message.
                if (!plano.IsInCaixaAberta())
                {
                    // The amount recorded is the entered value, which starts at the register's
                    // balance when the field is left untouched.
                    var result = FechoCaixa.ExecutaAbertura(true, plano, Sige3AppBase.Now, Sige3AppBase.Info.Operator,
                        fc.Valor);
                    // The text of result.ToString() is shown as the error.
                    if (!result.Ok)
                        MsgBox.Go(MsgTipo.ErrorMessage, result.ToString());
                    else
                        MsgBox.Go(MsgTipo.Info, Strings.MioResources.AberturaEfetuadaComSucesso);
                }
            }
        }

        /// <summary>
        /// Choosing another register resets the amount to that register's balance, discarding any
        /// value typed before.
        /// </summary>
        private void cbCaixa_SelectedIndexChanged(object sender, EventArgs e)
        {
            Plano p = this.cbCaixa.SelectedItem as Plano;
            if (fc != null && p != null)
            {
                txtValor.Value = p.Saldo;
            }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbrirCaixas));
            this.mioGroupBox1 = new MioGroupBox();
            this.mioBotao1 = new MioBotao();
            this.mioBotao2 = new MioBotao();
            this.mioLabel4 = new MioLabel();
            this.cbCaixa = new MioComboBox();
            this.mioLabel5 = new MioLabel();
            this.txtValor = new CNumericUpAndDown(this.components);
            this.mioGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtValor)).BeginInit();
            this.SuspendLayout();
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.mioBotao1);
            this.mioGroupBox1.Controls.Add(this.mioBotao2);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new Point(9, 106);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new Size(256, 46);
            this.mioGroupBox1.TabIndex = 9;
            this.mioGroupBox1.TabStop = false;
            // 
            // mioBotao1
            // 
            this.mioBotao1.CheckPermission = true;
            this.mioBotao1.CommandID = 0L;
            this.mioBotao1.CommandKey = "";
            this.mioBotao1.DefaultButton = true;
            this.mioBotao1.DialogResult = DialogResult.OK;
            this.mioBotao1.Enabled2 = true;
            this.mioBotao1.Formato = MioBotao.Formatos.Normal;
            this.mioBotao1.Hash = "Ok";
            this.mioBotao1.Icone = ((Icon)(resources.GetObject("mioBotao1.Icone")));
            this.mioBotao1.IconKey = null;
            this.mioBotao1.Image = ((Image)(resources.GetObject("mioBotao1.Image")));
            this.mioBotao1.IsTranslated = false;
            this.mioBotao1.Location = new Point(94, 12);
            this.mioBotao1.Name = "mioBotao1";
            this.mioBotao1.ShortcutText = "";
            this.mioBotao1.ShowShortcut = false;
            this.mioBotao1.Size = new Size(75, 28);
            this.mioBotao1.TabIndex = 0;
            this.mioBotao1.Text = "Ok";
            this.mioBotao1.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.mioBotao1.Tipo = MioBotao.Tipos.Ok;
            this.mioBotao1.UseVisualStyleBackColor = true;
            this.mioBotao1.Click += new EventHandler(this.mioBotao1_Click);
            // 
            // mioBotao2
            // 
            this.mioBotao2.CheckPermission = false;
            this.mioBotao2.CommandID = 0L;
            this.mioBotao2.CommandKey = "";
            this.mioBotao2.DefaultButton = true;
            this.mioBotao2.DialogResult = DialogResult.OK;
            this.mioBotao2.Enabled2 = true;
            this.mioBotao2.Formato = MioBotao.Formatos.Normal;
            this.mioBotao2.Hash = "Cancel";
            this.mioBotao2.Icone = ((Icon)(resources.GetObject("mioBotao2.Icone")));
            this.mioBotao2.IconKey = null;
            this.mioBotao2.Image = ((Image)(resources.GetObject("mioBotao2.Image")));
            this.mioBotao2.IsTranslated = false;
            this.mioBotao2.Location = new Point(175, 12);
            this.mioBotao2.Name = "mioBotao2";
            this.mioBotao2.ShortcutText = "";
            this.mioBotao2.ShowShortcut = false;
            this.mioBotao2.Size = new Size(75, 28);
            this.mioBotao2.TabIndex = 1;
            this.mioBotao2.Text = "Cancelar";
            this.mioBotao2.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.mioBotao2.Tipo = MioBotao.Tipos.Cancel;
            this.mioBotao2.UseVisualStyleBackColor = true;
            // 
            // mioLabel4
            // 
            this.mioLabel4.AutoEllipsis = true;
            this.mioLabel4.AutoSize = true;
            this.mioLabel4.DoNotTranslate = false;
            this.mioLabel4.IsTranslated = false;
            this.mioLabel4.Location = new Point(8, 9);
            this.mioLabel4.Name = "mioLabel4";
            this.mioLabel4.Size = new Size(36, 13);
            this.mioLabel4.TabIndex = 11;
            this.mioLabel4.Text = "Caixa:";
            // 
            // cbCaixa
            // 
            this.cbCaixa.AutoSort = true;
            this.cbCaixa.DoNotTranslate = true;
            this.cbCaixa.DoNotTranslateEnums = false;
            this.cbCaixa.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCaixa.FormattingEnabled = true;
            this.cbCaixa.IsTranslated = false;
            this.cbCaixa.Location = new Point(9, 25);
            this.cbCaixa.Name = "cbCaixa";
            this.cbCaixa.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbCaixa.ShowSearchToolTip = true;
            this.cbCaixa.Size = new Size(256, 21);
            this.cbCaixa.Sorter = null;
            this.cbCaixa.TabIndex = 10;
            this.cbCaixa.SelectedIndexChanged += new EventHandler(this.cbCaixa_SelectedIndexChanged);
            // 
            // mioLabel5
            // 
            this.mioLabel5.AutoEllipsis = true;
            this.mioLabel5.AutoSize = true;
            this.mioLabel5.DoNotTranslate = false;
            this.mioLabel5.IsTranslated = false;
            this.mioLabel5.Location = new Point(8, 74);
            this.mioLabel5.Name = "mioLabel5";
            this.mioLabel5.Size = new Size(74, 13);
            this.mioLabel5.TabIndex = 17;
            this.mioLabel5.Text = "Valor do caixa";
            // 
            // txtValor
            // 
            this.txtValor.Location = new Point(115, 71);
            this.txtValor.Maximum = new decimal(new int[] { -1, 2147483647, 0, 0 });
            this.txtValor.Minimum = new decimal(new int[] { 1410065407, 2, 0, -2147483648 });
            this.txtValor.Name = "txtValor";
            this.txtValor.ShowMoney = false;
            this.txtValor.Size = new Size(150, 20);
            this.txtValor.TabIndex = 0;
            this.txtValor.TextAlign = HorizontalAlignment.Right;
            // 
            // frmAbrirCaixas
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(270, 158);
            this.Controls.Add(this.mioLabel5);
            this.Controls.Add(this.txtValor);
            this.Controls.Add(this.mioLabel4);
            this.Controls.Add(this.cbCaixa);
            this.Controls.Add(this.mioGroupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbrirCaixas";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Abrir Caixa";
            this.mioGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtValor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
