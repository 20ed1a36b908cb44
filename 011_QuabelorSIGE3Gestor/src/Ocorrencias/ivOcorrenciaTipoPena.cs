/*
 * Edits a single penalty-type record in an item viewer. The constructor sets localized captions,
 * the window title and the security action. The typed Item property wraps the base Item, and
 * DataBind ties the name text box to the item's Nome property after the base binding has run.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


using QuabeLor.Business;
using QuabeLor.Business.Ocorrencias;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Security;
using QuabeLor.Strings;

using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Ocorrencias
{
    /// <summary>
    /// Apresenta um tipo de pena.
    /// </summary>
    public class ivOcorrenciaTipoPena : ItemViewer
    {
        private CTextBox txtNome;
        private CLabel lblNome;
        private IContainer components = null;
       
        /// <summary>
        /// O construtor.
        /// </summary>
        public ivOcorrenciaTipoPena()
        {
            // InitializeComponent must run first, because the lines below set text on lblNome,
            // which it creates, and on the inherited OK and Cancel buttons.
            InitializeComponent();
            lblNome.Text = MioResources.Nome;
            btnCancel.Text = MioResources.Cancel;
            btnOk.Text = MioResources.Ok;
            this.Title = MioResources.TipoDePena;
            // This is the same security action used by lvOcorrenciaTipoPena, so the list and its
            // item viewer share one permission entry.
            this.Action = Securities.Utilizadores.RegistoOcorrencias.Ocorrencias.
                OcorrenciaTiposDePena;
        }

        /// <summary>
        /// Obtém ou define o tipo de pena a ser apresentado.
        /// </summary>
        public OcorrenciaTipoPena Item
        {
            get
            {
                // The as cast yields null when the base holds no item or holds an object of
                // another type, so callers must check for null.
                return base.Item as OcorrenciaTipoPena;
            }
            set
            {
                base.Item = value;
            }
        }

        protected override void DataBind()
        {
            base.DataBind();

            // Runs after the base binding. Nome is passed as a string, so renaming that property
            // on OcorrenciaTipoPena breaks this binding without any compile error.
            this.txtNome.Bind(this.Item, "Nome");
        }

        /// <summary>
        /// Liberta os recurso que estão a ser utilizados.
        /// </summary>
        /// <param name="disposing">true se os recursos geridos devem ser libertados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only when disposing is true. The base Dispose runs in
            // both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Este método é necessário para suporte ao Designer - não o modifique
        /// utilizando o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtNome = new CTextBox(this.components);
            this.lblNome = new CLabel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.lblNome);
            this.panel1.Size = new System.Drawing.Size(295, 43);
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(75, 12);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(205, 20);
            this.txtNome.TabIndex = 3;
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(14, 19);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(35, 13);
            this.lblNome.TabIndex = 2;
            this.lblNome.Text = "Nome";
            // 
            // ivOcorrenciaTipoPena
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivOcorrenciaTipoPena";
            this.Size = new System.Drawing.Size(305, 133);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
