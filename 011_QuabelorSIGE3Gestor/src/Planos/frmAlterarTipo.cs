/*
 * A modal dialog that sets one Tipo value on the Plano behind each selected grid row. The combo is
 * bound to a scratch Plano, and on OK the handler copies template.Tipo to each row's Plano, saves
 * it with Update and moves the progress bar forward row by row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.Business.Planos;
using QuabeLor.Sige3.Business;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.BusinessLayer.Enums;

namespace QuabeLor.SIGE3.Gestor.Planos {
    public class frmAlterarTipo : FormMioBase {
        /// <summary>
        /// This scratch Plano is never saved here. It only holds the value picked in the combo so
        /// btnOk_Click can copy it.
        /// </summary>
        private Plano template;
        /// <summary>
        /// Run sets this before ShowDialog and btnOk_Click reads it, so the form has to be opened
        /// through Run.
        /// </summary>
        private DataGridViewSelectedRowCollection selectedRows;
        QuabeLor.Forms.Common.MioComboBox cmbTipoConta;
        QuabeLor.Forms.Common.MioLabel mioLabel1;
        ProgressBar progressBar1;
        GroupBox groupBox1;
        QuabeLor.Forms.Common.MioBotao btnCancel;
        QuabeLor.Forms.Common.MioBotao btnOk;
        private System.ComponentModel.IContainer components = null;

        public frmAlterarTipo() {
            InitializeComponent();
            this.mioLabel1.Text = QuabeLor.Strings.MioResources.TiposDeConta;
            this.btnCancel.Text = QuabeLor.Strings.MioResources.Cancel;
            this.btnOk.Text = QuabeLor.Strings.MioResources.Ok;
            this.Text = QuabeLor.Strings.MioResources.AlterarTipo;

            // The template must exist before DataBind, because the combo writes its selection into
            // this object's TipoAsInt.
            template = new Plano(Sige3AppBase.Database);
            this.cmbTipoConta.DataBind(
                template, "TipoAsInt",
                EnumList.PlanoTipos, "Nome", "Value");
        }

        public static DialogResult Run(DataGridViewSelectedRowCollection rows) {
            var frm = new frmAlterarTipo();
            frm.selectedRows = rows;
            return frm.ShowDialog();
        }

        private void btnOk_Click(object sender, EventArgs e) {
            // x counts the rows already handled, from 1 up to selectedRows.Count, and feeds the
            // progress percentage.
            var x = 0;
            foreach (DataGridViewRow row in this.selectedRows) {
                x++;
                var plano = row.DataBoundItem as Plano;
                plano.Tipo = template.Tipo;
                plano.Update();
                this.progressBar1.Value = MathUtils.Percentage(x, 
                                      this.selectedRows.Count);
                // Lets pending messages run so the progress bar repaints between saves while this
                // loop holds the UI thread.
                Application.DoEvents();
            }
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cmbTipoConta = new QuabeLor.Forms.Common.MioComboBox();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnCancel = new QuabeLor.Forms.Common.MioBotao();
            this.btnOk = new QuabeLor.Forms.Common.MioBotao();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbTipoConta
            // 
            this.cmbTipoConta.AutoSort = true;
            this.cmbTipoConta.DoNotTranslate = true;
            this.cmbTipoConta.DoNotTranslateEnums = false;
            this.cmbTipoConta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoConta.FormattingEnabled = true;
            this.cmbTipoConta.IsTranslated = false;
            this.cmbTipoConta.Location = new System.Drawing.Point(98, 34);
            this.cmbTipoConta.Name = "cmbTipoConta";
            this.cmbTipoConta.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cmbTipoConta.ShowSearchToolTip = true;
            this.cmbTipoConta.Size = new System.Drawing.Size(173, 21);
            this.cmbTipoConta.Sorter = null;
            this.cmbTipoConta.TabIndex = 0;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(14, 40);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(74, 13);
            this.mioLabel1.TabIndex = 1;
            this.mioLabel1.Text = "Tipo de Conta";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(17, 70);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(253, 23);
            this.progressBar1.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.btnOk);
            this.groupBox1.Location = new System.Drawing.Point(12, 99);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(269, 57);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.CheckPermission = false;
            this.btnCancel.CommandID = ((long)(0));
            this.btnCancel.CommandKey = "";
            this.btnCancel.DefaultButton = false;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Enabled2 = true;
            this.btnCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.btnCancel.Hash = "Cancel";
            this.btnCancel.Icone = null;
            this.btnCancel.IconKey = null;
            this.btnCancel.Image = null;
            this.btnCancel.IsTranslated = false;
            this.btnCancel.Location = new System.Drawing.Point(177, 14);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShortcutText = "";
            this.btnCancel.ShowShortcut = false;
            this.btnCancel.Size = new System.Drawing.Size(82, 32);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.CancelButton;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.CheckPermission = true;
            this.btnOk.CommandID = ((long)(0));
            this.btnOk.CommandKey = "";
            this.btnOk.DefaultButton = true;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Enabled2 = true;
            this.btnOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.btnOk.Hash = "Ok";
            this.btnOk.Icone = null;
            this.btnOk.IconKey = null;
            this.btnOk.Image = null;
            this.btnOk.IsTranslated = false;
            this.btnOk.Location = new System.Drawing.Point(68, 14);
            this.btnOk.Name = "btnOk";
            this.btnOk.ShortcutText = "";
            this.btnOk.ShowShortcut = false;
            this.btnOk.Size = new System.Drawing.Size(84, 32);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Ok";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.AcceptButton;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmAlterarTipo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 161);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.mioLabel1);
            this.Controls.Add(this.cmbTipoConta);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAlterarTipo";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Alterar tipo de conta";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
