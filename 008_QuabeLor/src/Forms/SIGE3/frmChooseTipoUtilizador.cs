using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.Common;
using QuabeLor.Resources;
using QuabeLor.Strings;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Forms.SIGE3
{
    /// <summary>
    /// Esta form é utilizada para escolher o tipo de utilizador no caso de existirem vários utilizadores com o mesmo pin.
    /// </summary>
    public class frmChooseTipoUtilizador : Form
    {
        #region Constructores
        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="frmChooseTipoUtilizador"/>.
        /// </summary>
        /// <param name="users">Users.</param>
        public frmChooseTipoUtilizador(UtilizadorList users)
        {
            // InitializeComponent must run first: AddButton returns without adding anything while
            // flow is still null, so calling it earlier would leave the dialog with no buttons.
            InitializeComponent();

            this.Text = MioResources.Escolher_tipo_de_utilizador;

            // An empty list leaves the dialog with no buttons, so it can only be closed without a
            // choice and Run then returns null.
            for (var i = 0; i < users.Count; i++)
            {
                AddButton(users[i]);
            }
        }
        #endregion

        #region Variaveis
        /// <summary>
        /// Flow
        /// </summary>
        private FlowLayoutPanel flow;

        /// <summary>
        /// utilizadorselected
        /// </summary>
        private Utilizador utilizadorSelected;

        /// <summary>
        /// Buttons
        /// </summary>
        private int Buttons = 0;
        #endregion Variaveis

        #region Propriedades
        /// <summary>
        /// Gets or sets the utilizador selected.
        /// </summary>
        /// <value>The utilizador selected.</value>
        public Utilizador UtilizadorSelected
        {
            get { return utilizadorSelected; }
            private set { utilizadorSelected = value; }
        }
        #endregion Properties

        #region AddButton
        /// <summary>
        /// Adds the button.
        /// </summary>
        /// <param name="u">The u.</param>
        private void AddButton(Utilizador u)
        {
            if (flow == null)
                return;

            // Buttons is raised only while it does not exceed the number of buttons already in the
            // panel, so it tracks the count before this button is added and drives the width
            // below.
            if (flow.Controls.Count >= Buttons)
                Buttons++;

            MioBotaoPOS bot = new MioBotaoPOS();
            bot.Width = 100;
            bot.Height = 100;
            bot.Image = GetImagemFromTipo(u.Tipo);
            bot.Text = EnumT.ToString(u.Tipo);
            bot.ForeColor = Color.Black;
            // The user travels with its button in Tag; bot_Click reads it back from there, so a
            // button without a Utilizador in Tag cannot close the dialog.
            bot.Tag = u;
            flow.Controls.Add(bot);
            bot.Click += new EventHandler(bot_Click);
            
            // Width is 100 per button plus 6 for each gap and edge. With three buttons Buttons is
            // 3, so (2 + 3) * 6 + 3 * 100 = 330.
            this.Width = (2 + Buttons) * 6 + Buttons * 100;
        }
        #endregion AddButton

        #region GetImagemFromTipo
        /// <summary>
        /// Gets the imagem from tipo.
        /// </summary>
        /// <param name="utilizadorTipos">The utilizador tipos.</param>
        /// <returns>Image.</returns>
        private Image GetImagemFromTipo(UtilizadorTipos utilizadorTipos)
        {
            // The user type's numeric value is the index into the icon list, so the enum values
            // have to stay in line with that list's order.
            return UserGroupIconList.GetIcon((Int32)utilizadorTipos).ToBitmap();
        }
        #endregion GetImagemFromTipo

        #region bot_Click
        /// <summary>
        /// Handles the Click event of the bot control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void bot_Click(object sender, EventArgs e)
        {
            MioBotaoPOS bot = sender as MioBotaoPOS;
            if (bot != null)
            {
                // Setting DialogResult closes the modal dialog. It is only set when the Tag holds
                // a user, so Run never gets OK together with a null selection.
                UtilizadorSelected = bot.Tag as Utilizador;
                if (UtilizadorSelected != null)
                {
                    DialogResult = DialogResult.OK;
                }
            }
        }
        #endregion bot_Click

        #region Run
        /// <summary>
        /// Runs the specified users.
        /// </summary>
        /// <param name="users">The users.</param>
        public static Utilizador Run(UtilizadorList users)
        {
            frmChooseTipoUtilizador form = new frmChooseTipoUtilizador(users);
            // Closing the dialog any way other than a button click returns null, meaning no user
            // was chosen.
            if (form.ShowDialog() == DialogResult.OK)
            {
                return form.UtilizadorSelected;
            }

            return null;
        }
        #endregion Run

        #region Dispose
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
        #endregion Dispose

        #region InitializeComponent
        #region components
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        #endregion components

        #region InitializeComponent
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.flow = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // flow
            // 
            this.flow.AutoSize = true;
            this.flow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flow.Location = new System.Drawing.Point(0, 0);
            this.flow.Name = "flow";
            this.flow.Size = new System.Drawing.Size(385, 134);
            this.flow.TabIndex = 0;
            // 
            // frmChooseTipoUtilizador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(385, 134);
            this.Controls.Add(this.flow);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChooseTipoUtilizador";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Escolher tipo de utilizador";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion InitializeComponent
        #endregion InitializeComponent
    }
}
