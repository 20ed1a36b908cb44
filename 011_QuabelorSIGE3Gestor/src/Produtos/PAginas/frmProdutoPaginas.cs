/*
 * Dialog built in code around one CheckedListBox. Each row holds a POSPagina object shown by its
 * Nome. The constructor loads every page from Sige3AppBase.Database and ticks the ones the product
 * has. Run shows the form, and only when it closes with OK does it call Gravar to write the
 * difference between the ticks and the product's pages.
 */
using System.Windows.Forms;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.SIGE3.POS.Paginas;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Produtos.PAginas
{
    /// <summary>
    /// Chooses the POS pages a product is on: every page is listed with the product's own ticked; Ok puts the product
    /// on the newly ticked pages and takes it off the unticked ones.
    /// </summary>
    public class frmProdutoPaginas : DialogOkCancel
    {
        private readonly CheckedListBox lstPaginas = new CheckedListBox();
        private readonly Produto produto;

        public frmProdutoPaginas(Produto produto)
        {
            this.produto = produto;
            Text = MioResources.Paginas;
            ClientSize = new System.Drawing.Size(320, 360);
            lstPaginas.SetBounds(8, 8, 304, 306);
            lstPaginas.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // Rows toggle on a single click. Without this, a click on an unselected row would only
            // select it.
            lstPaginas.CheckOnClick = true;
            lstPaginas.DisplayMember = "Nome";
            Controls.Add(lstPaginas);
            var actuais = produto.Paginas;
            foreach (POSPagina p in POSPaginaList.GetAll(Sige3AppBase.Database))
                lstPaginas.Items.Add(p, actuais.Exists(a => a.ID == p.ID));
        }

        public static DialogResult Run(Produto produto)
        {
            using (var f = new frmProdutoPaginas(produto))
            {
                DialogResult r = f.ShowDialog();
                // Cancel, or closing the window, saves nothing.
                if (r == DialogResult.OK)
                    f.Gravar();
                return r;
            }
        }

        private void Gravar()
        {
            // The product's pages are read through produto.Paginas again at save time. The
            // comparison below uses that list, not the one read when the dialog opened.
            var actuais = produto.Paginas;
            for (int i = 0; i < lstPaginas.Items.Count; i++)
            {
                var p = (POSPagina)lstPaginas.Items[i];
                bool tem = actuais.Exists(a => a.ID == p.ID);
                // The result is one call per changed row. A ticked page the product lacks is
                // added, and an unticked page it has is removed. For example, a row ticked at open
                // and still ticked makes no call.
                if (lstPaginas.GetItemChecked(i) && !tem)
                    produto.AddPagina(p);
                else if (!lstPaginas.GetItemChecked(i) && tem)
                    produto.RemovePagina(p);
            }
        }
    }
}
