/*
 * Edits the name of a Restaurante record inside the shared ItemViewer frame. The constructor
 * builds the controls, replaces the designer captions with localized resource strings, and sets
 * the title and security action. After the base binding runs, DataBind attaches the name text box
 * to the current Item. The Item property narrows the base item to Restaurante.
 */
#region

using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Business.Restaurantes;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Security;
using QuabeLor.Strings;
using SecurityNS;

#endregion

namespace QuabeLor.SIGE3.Gestor.Restaurantes
{
    public class ivRestaurante : ItemViewer
    {
        #region Controls

        private CTextBox tbNome;
        private CLabel lNome;

        #endregion

        #region Constructors

        public ivRestaurante()
        {
            // InitializeComponent must run first, because the caption assignments below use the
            // controls it creates.
            InitializeComponent();

            lNome.Text = MioResources.Nome;
            btnCancel.Text = MioResources.Cancel;
            btnOk.Text = MioResources.Ok;

            Title = MioResources.Restaurante;
            // The same security action is set by the restaurant, posto and sala viewers.
            Action = Securities.ComprasVendasCarregamentos.POS.Restaurante;
        }

        #endregion

        #region Propreties

        public Restaurante Item
        {
            // The as cast gives null, rather than throwing, when the base item is absent or of
            // another type.
            get { return base.Item as Restaurante; }
            set { base.Item = value; }
        }

        #endregion

        #region Public Functions

        protected override void DataBind()
        {
            base.DataBind();

            // The property is named by string, so renaming Nome on Restaurante breaks this binding
            // without a compile error.
            tbNome.Bind(Item, "Nome");
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Holds the controls that InitializeComponent constructs with it, so Dispose releases them
        /// together.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tbNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lNome = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbNome);
            this.panel1.Controls.Add(this.lNome);
            this.panel1.Size = new System.Drawing.Size(343, 79);
            // 
            // tbNome
            // 
            this.tbNome.Location = new System.Drawing.Point(80, 25);
            this.tbNome.Name = "tbNome";
            this.tbNome.OnlyNumbers = false;
            this.tbNome.Size = new System.Drawing.Size(228, 20);
            this.tbNome.TabIndex = 3;
            // 
            // lNome
            // 
            this.lNome.AutoEllipsis = true;
            this.lNome.AutoSize = true;
            this.lNome.Location = new System.Drawing.Point(22, 28);
            this.lNome.Name = "lNome";
            this.lNome.Size = new System.Drawing.Size(38, 13);
            this.lNome.TabIndex = 2;
            this.lNome.Text = "Nome:";
            // 
            // ivRestaurante
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivRestaurante";
            this.Size = new System.Drawing.Size(353, 169);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
