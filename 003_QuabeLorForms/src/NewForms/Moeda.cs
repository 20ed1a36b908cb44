/*
 * A label that shows the currency symbol of the currently selected regional language, drawn at 10
 * points in its inherited font family.
 */
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Strings;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Regional;

namespace QuabeLor.Forms.NewForms
{
    public class Moeda : CLabel
    {
        private System.ComponentModel.IContainer components = null;
        public Moeda()
        {
            InitializeComponent();
            // This runs after InitializeComponent so that the regional symbol replaces the fixed
            // symbol set there; if the order were reversed, the fixed symbol would stay on screen.
            this.Text = RegionalSettings.SelectedLanguage.Settings.MoneySymbol;
            this.Font = new Font(Font.FontFamily, 10);
        }
        public Moeda(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
            this.Text = RegionalSettings.SelectedLanguage.Settings.MoneySymbol;
            this.Font = new Font(Font.FontFamily, 10);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Moeda
            // 
            Text = "€";
            this.ResumeLayout(false);

        }
    }
}
