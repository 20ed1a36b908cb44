/*
 * Combines a ucFilterPlanos account-plan picker with a checkbox for showing accounts at zero, and
 * exposes both to the report. PlanoList comes straight from the inner picker on every read, and
 * IncludeZeros from the checkbox state.
 */
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Business.Planos;
using QuabeLor.Strings;
using QuabeLor.Forms.Common;

namespace QuabeLor.SIGE3.Reports.FormFilter
{
    public class ucFilterBalancete : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The radio group and its two buttons are created in InitializeComponent but left hidden,
        /// and they sit at y 81, the bottom edge of the control's 81-pixel height.
        /// </summary>
        private MioRadioGroup mioRadioGroup1;
        private MioRadioButton rbNumeroConta;
        private MioRadioButton rbEntreContas;
        private MioCheckBox chkContasZero;
        private ucFilterPlanos ucFilterPlanos1;

        public ucFilterBalancete()
        {
            InitializeComponent();
            this.Text = MioResources.FiltroporPlanodeContas;
        }

        public bool IncludeZeros
        {
            get { return chkContasZero.Checked; }
        }

        public PlanoList PlanoList
        {
            get { return GetPlanoList(); }
        }

        private PlanoList GetPlanoList()
        {
            return ucFilterPlanos1.PlanoList;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private System.ComponentModel.IContainer components = null;
        private void InitializeComponent()
        {
            this.chkContasZero = new QuabeLor.Forms.Common.MioCheckBox();
            this.mioRadioGroup1 = new QuabeLor.Forms.Common.MioRadioGroup();
            this.rbNumeroConta = new QuabeLor.Forms.Common.MioRadioButton();
            this.rbEntreContas = new QuabeLor.Forms.Common.MioRadioButton();
            this.ucFilterPlanos1 = new QuabeLor.SIGE3.Reports.FormFilter.ucFilterPlanos();
            this.mioRadioGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkContasZero
            // 
            this.chkContasZero.AutoSize = true;
            this.chkContasZero.Location = new System.Drawing.Point(25, 59);
            this.chkContasZero.Name = "chkContasZero";
            this.chkContasZero.Size = new System.Drawing.Size(131, 17);
            this.chkContasZero.TabIndex = 2;
            this.chkContasZero.Text = "Mostrar Contas a Zero";
            this.chkContasZero.UseVisualStyleBackColor = true;
            // 
            // mioRadioGroup1
            // 
            this.mioRadioGroup1.Controls.Add(this.rbNumeroConta);
            this.mioRadioGroup1.Controls.Add(this.rbEntreContas);
            this.mioRadioGroup1.Location = new System.Drawing.Point(5, 81);
            this.mioRadioGroup1.Name = "mioRadioGroup1";
            this.mioRadioGroup1.Size = new System.Drawing.Size(276, 71);
            this.mioRadioGroup1.TabIndex = 0;
            this.mioRadioGroup1.TabStop = false;
            this.mioRadioGroup1.Visible = false;
            // 
            // rbNumeroConta
            // 
            this.rbNumeroConta.AutoSize = true;
            this.rbNumeroConta.Location = new System.Drawing.Point(14, 40);
            this.rbNumeroConta.Name = "rbNumeroConta";
            this.rbNumeroConta.Size = new System.Drawing.Size(137, 17);
            this.rbNumeroConta.TabIndex = 1;
            this.rbNumeroConta.Text = "Por Números de Contas";
            this.rbNumeroConta.UseVisualStyleBackColor = true;
            this.rbNumeroConta.Value = -1;
            // 
            // rbEntreContas
            // 
            this.rbEntreContas.AutoSize = true;
            this.rbEntreContas.Checked = true;
            this.rbEntreContas.Location = new System.Drawing.Point(14, 15);
            this.rbEntreContas.Name = "rbEntreContas";
            this.rbEntreContas.Size = new System.Drawing.Size(86, 17);
            this.rbEntreContas.TabIndex = 0;
            this.rbEntreContas.TabStop = true;
            this.rbEntreContas.Text = "Entre Contas";
            this.rbEntreContas.UseVisualStyleBackColor = true;
            this.rbEntreContas.Value = -1;
            // 
            // ucFilterPlanos1
            // 
            this.ucFilterPlanos1.Location = new System.Drawing.Point(0, 3);
            this.ucFilterPlanos1.Name = "ucFilterPlanos1";
            this.ucFilterPlanos1.Size = new System.Drawing.Size(284, 51);
            this.ucFilterPlanos1.TabIndex = 1;
            this.ucFilterPlanos1.Title = null;
            // 
            // ucFilterBalancete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucFilterPlanos1);
            this.Controls.Add(this.chkContasZero);
            this.Controls.Add(this.mioRadioGroup1);
            this.Name = "ucFilterBalancete";
            this.Size = new System.Drawing.Size(285, 81);
            this.mioRadioGroup1.ResumeLayout(false);
            this.mioRadioGroup1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
