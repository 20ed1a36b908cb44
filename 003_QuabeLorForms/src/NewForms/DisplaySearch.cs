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

        private IShearchProvider provider;

        /// <summary>O ecrã onde se procura (senão, o primeiro IShearchProvider que contém a barra).</summary>
        public void SetProvider(IShearchProvider p)
        {
            provider = p;
        }

        public string SearchString
        {
            get { return ShearchString; }
        }

        /// <summary>
        /// Uma tecla escrita no ecrã: junta-a ao texto procurado (Backspace apaga a última, Escape limpa) e pede ao
        /// ecrã que a contém (IShearchProvider) que procure o novo texto.
        /// </summary>
        public void RaiseKeyPress(KeyPressEventArgs e, DisplaySearch search)
        {
            string s = search.ShearchString ?? "";
            if (e.KeyChar == (char)Keys.Back)
                s = s.Length > 0 ? s.Substring(0, s.Length - 1) : s;
            else if (e.KeyChar == (char)Keys.Escape)
                s = "";
            else if (!char.IsControl(e.KeyChar))
                s += e.KeyChar;
            else
                return;
            search.ShearchString = s;
            e.Handled = true;
            IShearchProvider p = search.provider;
            for (Control c = search.Parent; p == null && c != null; c = c.Parent)
                p = c as IShearchProvider;
            if (p != null)
                p.Search(s);
        }

        /// <summary>Mostra o texto procurado e quantos registos o têm.</summary>
        public void SetResults(string texto, string total, int encontrados)
        {
            ShearchString = texto;
            lblNumeroRegistos.Text = encontrados.ToString();
            lblTotalRegistos.Text = total;
        }
    }
}
