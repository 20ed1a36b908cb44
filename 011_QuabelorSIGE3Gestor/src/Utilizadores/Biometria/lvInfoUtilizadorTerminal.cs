/*
 * Shows, for one user, a grid of terminals with a validity date and a permission icon, built on
 * the shared ListViewer. ShowByUtilizador opens it through the generic Show with the user's list
 * loader. The constructor sets the title and hides the viewer's default elements. DataBind then
 * adds the three columns after the base binding, and GetImagemStatus turns each boolean into a
 * 16-pixel image.
 */
using System.Drawing;
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Business.Biometria;

using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Biometria
{
    public class lvInfoUtilizadorTerminal : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Construtor
        /// </summary>
        public lvInfoUtilizadorTerminal()
        {
            InitializeComponent();
            Title = MioResources.Terminais;
            HideAll();
        }



        protected override void DataBind()
        {
            base.DataBind();

            // Columns bind to item properties by the names given as strings, so renaming a
            // property on the list items detaches its column.
            AddColumn("Nome", MioResources.Terminal, 60);
            AddColumn("dfAsStr", MioResources.Data_de_Validade, 20);
            // Each row's boolean goes through GetImagemStatus: true shows the Ok bitmap and false
            // shows the Cancel bitmap.
            AddImageColumn<bool>("Permite", MioResources.Permissao, 20, GetImagemStatus);

            // The header height follows the header text, so a translated header that wraps is not
            // clipped.
            Grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        }

        
        /// <summary>
        /// Obtem a imagem consoante o estado da terminalinfo
        /// </summary>
        private Image GetImagemStatus(bool c)
        {
            if(c) return BitmapCache.GetBitmap(QuabeLor.Resources.Properties.Resources.Ok, 16);
            return BitmapCache.GetBitmap(QuabeLor.Resources.Properties.Resources.Cancel, 16);
        }


        public static DialogResult ShowByUtilizador(Utilizador ut)
        {
            // Returns the dialog result of the generic Show, which is given
            // GetbyUtilizadorFiltered to load the rows for ut.
            return Show<lvInfoUtilizadorTerminal, Utilizador>(BTerminalInfoList.GetbyUtilizadorFiltered, ut, ut, "");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "lvInfoUtilizadorTerminal";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
