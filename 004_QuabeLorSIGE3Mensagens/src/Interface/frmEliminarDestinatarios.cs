/*
 * Shows a recipient list in a ucEliminarDestinatarios control that fills the form, and hands the
 * list back after the dialog closes. Run configures the control and subscribes to its OnOk event
 * so that OK closes the form. It then blocks on ShowDialog and reads the control's list
 * afterwards.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Data.Sige3;

namespace QuabeLor.SIGE3.Mensagens.Interface
{
    public class frmEliminarDestinatarios : 
        QuabeLor.Forms.FormMioBase
    {
        private ucEliminarDestinatarios ucEliminarDestinatarios1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmEliminarDestinatarios()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so this resource string replaces the title set by
            // the designer.
            this.Text = QuabeLor.Strings.MioResources.Eliminar_destinatarios;

        }

        /// <summary>
        /// Returns the control's Lista after the dialog closes, however it was closed. The view
        /// types and the list are passed to the control before Init, and the OnOk handler is
        /// attached after Init.
        /// </summary>
        public static DestinatariosList Run (DestinatariosList f, params ListBase.ViewTypes [] viewType)
        {
            frmEliminarDestinatarios frm = new frmEliminarDestinatarios();
            frm.ucEliminarDestinatarios1.SetViewType(viewType);
            frm.ucEliminarDestinatarios1.Lista = f;
            
            frm.ucEliminarDestinatarios1.Init(frm, null);
            frm.ucEliminarDestinatarios1.OnOk += new Event(frm.ucEliminarDestinatarios1_OnOk);
            frm.ShowDialog();

            return frm.ucEliminarDestinatarios1.Lista;
        }

        private void ucEliminarDestinatarios1_OnOk()
        {
            // Closing the modal form ends ShowDialog in Run, which then reads the list.
            this.Close();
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucEliminarDestinatarios1 = new QuabeLor.SIGE3.Mensagens.Interface.ucEliminarDestinatarios();
            this.SuspendLayout();
            // 
            // ucEliminarDestinatarios1
            // 
            this.ucEliminarDestinatarios1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucEliminarDestinatarios1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucEliminarDestinatarios1.Location = new System.Drawing.Point(0, 0);
            this.ucEliminarDestinatarios1.Name = "ucEliminarDestinatarios1";
            this.ucEliminarDestinatarios1.Size = new System.Drawing.Size(554, 385);
            this.ucEliminarDestinatarios1.TabIndex = 0;
            // 
            // frmEliminarDestinatarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 385);
            this.Controls.Add(this.ucEliminarDestinatarios1);
            this.Name = "frmEliminarDestinatarios";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Eliminar Destinatários";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
