using System.Windows.Forms;

namespace QuabeLor.Forms.NewForms
{
    /// <summary>
    /// Barra que mostra o texto procurado e o número de registos de uma lista.
    /// </summary>
    public class DisplaySearch : UserControl
    {
        private readonly Label lblSearch = new Label();
        public Label lblNumeroRegistos = new Label();
        public Label lblTotalRegistos = new Label();

        public DisplaySearch()
        {
            lblSearch.Dock = DockStyle.Fill;
            lblNumeroRegistos.Dock = DockStyle.Right;
            lblNumeroRegistos.AutoSize = true;
            lblTotalRegistos.Dock = DockStyle.Right;
            lblTotalRegistos.AutoSize = true;
            Controls.Add(lblSearch);
            Controls.Add(lblNumeroRegistos);
            Controls.Add(lblTotalRegistos);
            Height = 20;
        }

        public string ShearchString
        {
            get { return lblSearch.Text; }
            set { lblSearch.Text = value; }
        }
    }
}
