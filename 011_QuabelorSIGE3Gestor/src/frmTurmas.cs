/*
 * Modal list dialog that lets the user pick a Turma through an embedded ucTurmas control. Run
 * applies the requested view types and initialises the control with this form. It closes the form
 * when the control raises OnOk, and after the dialog ends stores the control's current Turma in
 * the static Turma property before returning the DialogResult.
 */
using System.Windows.Forms;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Strings;
using QuabeLor.Business.Turmas;
using QuabeLor.Data.Sige3;

namespace QuabeLor.SIGE3.Gestor
{
    public class frmTurmas : QuabeLor.Forms.FormCalteviaBase
    {
        private static Turma _turma;
        private ucTurmas ucTurmas1;
        public static Turma Turma
        {
            get { return frmTurmas._turma; }
            set { frmTurmas._turma = value; }
        }
        #region Windows Form Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public frmTurmas()
        {
            InitializeComponent();
            this.Text = CalteviaResources.Turmas;
        }

        public static System.Windows.Forms.DialogResult Run(params ListBase.ViewTypes[] viewType)
        {
            var f = new frmTurmas();
            f.ucTurmas1.SetViewType(viewType);
            f.ucTurmas1.Init(f, null);
            f.ucTurmas1.OnOk += new Event(f.OnOk);
            f.ShowDialog();
            // Turma is assigned from GetTurma whatever the dialog result, including after a
            // cancel, and stays set until the next Run.
            Turma = f.ucTurmas1.GetTurma();
            return f.DialogResult;
        }

        private void OnOk()
        {
            this.Close();
        }

        #endregion

        #region Dispose


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent()
        {
            this.ucTurmas1 = new ucTurmas();
            this.SuspendLayout();
            // 
            // ucTurmas1
            // 
            this.ucTurmas1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucTurmas1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTurmas1.Location = new System.Drawing.Point(0, 0);
            this.ucTurmas1.Name = "ucTurmas1";
            this.ucTurmas1.Size = new System.Drawing.Size(519, 340);
            this.ucTurmas1.TabIndex = 0;
            // 
            // frmTurmas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(519, 340);
            this.Controls.Add(this.ucTurmas1);
            this.Name = "frmTurmas";
            this.Text = "Turmas";
            this.ResumeLayout(false);

        }
    }
}
