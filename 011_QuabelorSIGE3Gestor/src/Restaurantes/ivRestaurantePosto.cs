/*
 * Links a restaurant to a Posto through the ItemViewer frame. A combo box lists Postos, and
 * DataBind binds its choice to the refPosto property of the current RestaurantePosto. The
 * constructor localizes the captions and reuses the title and security action of the restaurant
 * viewer. The Item property narrows the base item to RestaurantePosto and yields null for any
 * other type.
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
    public class ivRestaurantePosto : ItemViewer
    {
        #region Controls

        private CComboBox cPosto;
        /// <summary>
        /// Despite its name, this label shows the Posto caption, both from the designer and from
        /// the constructor.
        /// </summary>
        private CLabel lNome;

        #endregion

        #region Constructors

        public ivRestaurantePosto()
        {
            // Must precede the caption assignments, which use the controls created here.
            InitializeComponent();

            lNome.Text = MioResources.Posto;
            btnCancel.Text = MioResources.Cancel;
            btnOk.Text = MioResources.Ok;

            Title = MioResources.Restaurante;
            Action = Securities.ComprasVendasCarregamentos.POS.Restaurante;
        }

        #endregion

        #region Propreties

        public RestaurantePosto Item
        {
            // The as cast returns null instead of throwing when the base item is missing or not a
            // RestaurantePosto.
            get { return base.Item as RestaurantePosto; }
            set { base.Item = value; }
        }

        #endregion

        #region Public Functions

        protected override void DataBind()
        {
            base.DataBind();

            // The type argument gives PostoList as the list that fills the combo, and the string
            // names the item property that receives the choice. The designer sets CanHaveNull to
            // false for this combo.
            cPosto.Bind<QuabeLor.Business.Config.RedeSIGE.Postos.PostoList>(Item, "refPosto");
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
        /// Every control is created with this container, so disposing it releases them all.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cPosto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lNome = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cPosto);
            this.panel1.Controls.Add(this.lNome);
            this.panel1.Size = new System.Drawing.Size(334, 79);
            // 
            // cPosto
            // 
            this.cPosto.AutoSort = true;
            this.cPosto.CanHaveNull = false;
            this.cPosto.ConstrutorVazio = false;
            this.cPosto.DisableSearch = false;
            this.cPosto.FormattingEnabled = true;
            this.cPosto.InListRefresh = false;
            this.cPosto.Location = new System.Drawing.Point(76, 26);
            this.cPosto.Name = "cPosto";
            this.cPosto.NullName = null;
            this.cPosto.Size = new System.Drawing.Size(231, 21);
            this.cPosto.TabIndex = 7;
            // 
            // lNome
            // 
            this.lNome.AutoSize = true;
            this.lNome.Location = new System.Drawing.Point(35, 29);
            this.lNome.Name = "lNome";
            this.lNome.Size = new System.Drawing.Size(34, 13);
            this.lNome.TabIndex = 6;
            this.lNome.Text = "Posto";
            // 
            // ivRestaurantePosto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivRestaurantePosto";
            this.Size = new System.Drawing.Size(344, 169);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion



    }
}
