/*
 * Shows a modal dialog where the user picks recipients from a user selector and returns the
 * outcome as a SeleccaoDestinatarios result object. Run builds the dialog, loads the selector,
 * shows it, and on OK copies the selector's chosen user sets and their text description into the
 * result. On any other close it returns an empty result, so callers can iterate the list without a
 * null check.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Resources.Properties;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.SMSs
{
    public class SelectDestinatarios: QuabeLor.Forms.NewForms.Dialog
    {
        /// <summary>
        /// Fills the form (Dock Fill) above the bottom button strip; it is both the source of the
        /// selection and of its readable description.
        /// </summary>
        private QuabeLor.Forms.SIGE3.UserSelector Users;
        private System.Windows.Forms.GroupBox groupBox1;
        private QuabeLor.Forms.Common.MioBotao mioBotao2;
        private QuabeLor.Forms.Common.MioBotao mioBotao1;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// The localized texts assigned after InitializeComponent replace the designer's fixed
        /// "Cancelar", "Ok" and title strings.
        /// </summary>
        public SelectDestinatarios()
        {
            this.InitializeComponent();
            this.Icon = QuabeLor.SIGE3.Gestor.Properties.Resources.destinatario;
            
            this.Text = MioResources.SeleccionarDestinatarios; 
            mioBotao2.Text = MioResources.Cancel;
            mioBotao1.Text = MioResources.Ok;
            
            this.Text = QuabeLor.Strings.MioResources.SeleccionarDestinatarios;
        }

        public static SeleccaoDestinatarios Run()
        {

            SelectDestinatarios dialog = new SelectDestinatarios();
            // The selector must be loaded before ShowDialog, since the user chooses inside the
            // modal loop.
            dialog.Users.LoadAndCheck();
            // OK comes from mioBotao1, whose DialogResult is OK; mioBotao2 and closing the window
            // give Cancel, which falls through to the empty result.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Both values are read from the selector after the dialog closes, so they reflect
                // the final state at the moment OK was pressed.
                return new SeleccaoDestinatarios(dialog.Users.GetSelecao(), dialog.Users.Seleccao.GetAsString());
            }
            else
                return new SeleccaoDestinatarios();
        }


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
            this.components = new System.ComponentModel.Container();
            this.Users = new QuabeLor.Forms.SIGE3.UserSelector();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mioBotao2 = new QuabeLor.Forms.Common.MioBotao();
            this.mioBotao1 = new QuabeLor.Forms.Common.MioBotao();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Users
            // 
            this.Users.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Users.listaPermitida = null;
            this.Users.Location = new System.Drawing.Point(5, 5);
            this.Users.Name = "Users";
            this.Users.Size = new System.Drawing.Size(588, 452);
            this.Users.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.mioBotao2);
            this.groupBox1.Controls.Add(this.mioBotao1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(5, 457);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(588, 49);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // mioBotao2
            // 
            this.mioBotao2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mioBotao2.CommandKey = "";
            this.mioBotao2.DefaultButton = false;
            this.mioBotao2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mioBotao2.Enabled2 = true;
            this.mioBotao2.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.SmallImageOnly;
            this.mioBotao2.Icone = null;
            this.mioBotao2.IconKey = null;
            this.mioBotao2.Image = null;
            this.mioBotao2.IsTranslated = false;
            this.mioBotao2.Location = new System.Drawing.Point(460, 13);
            this.mioBotao2.Name = "mioBotao2";
            this.mioBotao2.ShortcutText = "";
            this.mioBotao2.ShowShortcut = false;
            this.mioBotao2.Size = new System.Drawing.Size(122, 33);
            this.mioBotao2.TabIndex = 1;
            this.mioBotao2.Text = "Cancelar";
            this.mioBotao2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao2.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancel;
            this.mioBotao2.UseVisualStyleBackColor = true;
            // 
            // mioBotao1
            // 
            this.mioBotao1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mioBotao1.CommandKey = "";
            this.mioBotao1.DefaultButton = true;
            this.mioBotao1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mioBotao1.Enabled2 = true;
            this.mioBotao1.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.SmallImageOnly;
            this.mioBotao1.Icone = null;
            this.mioBotao1.IconKey = null;
            this.mioBotao1.Image = null;
            this.mioBotao1.IsTranslated = false;
            this.mioBotao1.Location = new System.Drawing.Point(332, 13);
            this.mioBotao1.Name = "mioBotao1";
            this.mioBotao1.ShortcutText = "";
            this.mioBotao1.ShowShortcut = false;
            this.mioBotao1.Size = new System.Drawing.Size(122, 33);
            this.mioBotao1.TabIndex = 0;
            this.mioBotao1.Text = "Ok";
            this.mioBotao1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao1.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
            this.mioBotao1.UseVisualStyleBackColor = true;
            // 
            // SelectDestinatarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(598, 511);
            this.Controls.Add(this.Users);
            this.Controls.Add(this.groupBox1);
            this.Name = "SelectDestinatarios";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Text = "Selecionar destinatários";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion




    }

    //Auxilia na devolução dos valores de selecção do utilizar no evento Static
    public class SeleccaoDestinatarios
    {
        //Devolve o campo _Lista
        private List<QuabeLor.Business.UtilizadoresConjuntos.UtilizadoresConjunto> _Lista = new List<QuabeLor.Business.UtilizadoresConjuntos.UtilizadoresConjunto>();
        //Devolve o _Descrição 
        private string _Descricao = "";

        /// <summary>
        /// Empty result: an empty list and a description of "".
        /// </summary>
        public SeleccaoDestinatarios()
        { }

        /// <summary>
        /// Stores the given list as is rather than a copy, so the caller shares it with whoever
        /// built it.
        /// </summary>
        public SeleccaoDestinatarios(List<QuabeLor.Business.UtilizadoresConjuntos.UtilizadoresConjunto> lista, string descricao)
        {
            _Lista = lista;
            _Descricao = descricao;
        }

        public List<QuabeLor.Business.UtilizadoresConjuntos.UtilizadoresConjunto> Lista
        {
            get
            {
                return _Lista;
            }
        }

        public string Descricao
        {
            get
            {
                return _Descricao;
            }
        }


    }

}
