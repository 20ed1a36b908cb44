/*
 * Edits the Nome of an ActividadeNivel in the shared ItemViewer frame. The constructor builds the
 * controls and sets the Action, title and icon, and DataBind ties the text box to the item's Nome.
 * Unlike the activity viewer, the label caption comes from the resource string inside
 * InitializeComponent, so the constructor does not set it.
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
    public class ivActividadeNivel : QuabeLor.Forms.NewForms.ItemViewer
    {
        #region PROPERTIES

        public QuabeLor.Business.ActividadeNivels.ActividadeNivel Item
        {
            get
            {
                // A cast with as, so any other item type gives null.
                return base.Item as QuabeLor.Business.ActividadeNivels.ActividadeNivel;
            }
            set
            {
                base.Item = value;
            }
        }

        #endregion PROPERTIES

        #region METHODS

        public ivActividadeNivel()
        {
            // Runs first because it creates txtNome and cLabel1 on the base panel1.
            InitializeComponent();

            this.Action = SecurityNS.Securities.Utilizadores.Actividades.ActividadesNivel;
            this.Title = CalteviaResources.Nivel;
            this.Icon = SIGE3.Gestor.Properties.Resources.nivel;
        }

        protected override void DataBind()
        {
            base.DataBind();

            // The property is named by a string, so renaming Nome on ActividadeNivel is not caught
            // by the compiler.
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
            // Always passes on to the base, whether or not components was created.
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
            panel1.Size = new System.Drawing.Size(306, 70);
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(28, 33);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = CalteviaResources.Nome;
            this.txtNome.Location = new System.Drawing.Point(84, 26);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(190, 20);
            this.txtNome.TabIndex = 2;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.Name = "ivActividadeNivel";
            base.Size = new System.Drawing.Size(316, 148);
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
