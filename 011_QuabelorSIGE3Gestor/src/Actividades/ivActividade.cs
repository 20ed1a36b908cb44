/*
 * Edits the Nome of a single Actividade inside the shared ItemViewer frame. The constructor builds
 * the controls and sets the title, icon and security Action, and DataBind then ties the one text
 * box to the item. The label and text box sit on panel1, which the base class supplies, so
 * InitializeComponent must run before these fields are used.
 */
#region USING

using QuabeLor.Data.Sige3;
using QuabeLor.Strings;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion USING

namespace QuabeLor.SIGE3.Gestor.Actividades
{
    public class ivActividade : QuabeLor.Forms.NewForms.ItemViewer
    {
        #region PROPERTIES

        public QuabeLor.Business.Actividades.Actividade Item
        {
            get
            {
                // Uses as, so if the base holds an object of another type this returns null rather
                // than throwing.
                return base.Item as QuabeLor.Business.Actividades.Actividade;
            }
            set
            {
                base.Item = value;
            }
        }

        #endregion PROPERTIES

        #region METHODS

        public ivActividade()
        {
            // Must come first: cLabel1 is created here, so setting its Text earlier would
            // dereference null.
            InitializeComponent();

            this.Icon = SIGE3.Gestor.Properties.Resources.actividade;
            this.Title = CalteviaResources.Atividade;

            this.Action = SecurityNS.Securities.Utilizadores.Actividades.Actividade;

            // Replaces the designer's literal caption with the resource string.
            cLabel1.Text = CalteviaResources.Nome;
        }

        protected override void DataBind()
        {
            base.DataBind();

            // Base binding runs first. The property is named by a string, so renaming Nome on
            // Actividade is not caught by the compiler.
            this.txtNome.Bind(this.Item, "Nome");
        }

        #endregion METHODS

        #region DESIGNER

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            components = new System.ComponentModel.Container();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(components);
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(components);
            panel1.SuspendLayout();
            SuspendLayout();
            panel1.Controls.Add(this.txtNome);
            panel1.Controls.Add(this.cLabel1);
            panel1.Size = new System.Drawing.Size(259, 61);
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(13, 28);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Nome";
            this.txtNome.Location = new System.Drawing.Point(54, 21);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(188, 20);
            this.txtNome.TabIndex = 1;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.Name = "ivActividade";
            base.Size = new System.Drawing.Size(269, 151);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Windows Form Designer generated code

        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNome;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;

        #endregion DESIGNER
    }
}
