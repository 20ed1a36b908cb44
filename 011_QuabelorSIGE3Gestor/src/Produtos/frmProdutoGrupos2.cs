/*
 * Dialog built in code around one CheckedListBox. Each row is a ProdutoGrupo shown by its Nome.
 * The constructor loads every group from Sige3AppBase.Database and ticks those the product is in.
 * Run shows the form, and only on OK calls Gravar, which compares each row's tick with
 * produto.Grupos and adds or removes one group per changed row.
 */
using System.Windows.Forms;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Grupos;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Produtos
{
    /// <summary>
    /// Chooses the groups a product belongs to: every group is listed with the product's own ticked; Ok adds the
    /// product to the newly ticked groups and takes it out of the unticked ones.
    /// </summary>
    public class frmProdutoGrupos2 : DialogOkCancel
    {
        private readonly CheckedListBox lstGrupos = new CheckedListBox();
        private readonly Produto produto;

        public frmProdutoGrupos2(Produto produto)
        {
            this.produto = produto;
            Text = MioResources.Grupos;
            ClientSize = new System.Drawing.Size(320, 360);
            lstGrupos.SetBounds(8, 8, 304, 306);
            lstGrupos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // Rows toggle on a single click rather than needing a first click to select.
            lstGrupos.CheckOnClick = true;
            lstGrupos.DisplayMember = "Nome";
            Controls.Add(lstGrupos);
            ProdutoGrupoList actuais = produto.Grupos;
            foreach (ProdutoGrupo g in ProdutoGrupoList.SelectAll(Sige3AppBase.Database))
                lstGrupos.Items.Add(g, actuais.Exists(a => a.ID == g.ID));
        }

        public static DialogResult Run(Produto produto)
        {
            using (var f = new frmProdutoGrupos2(produto))
            {
                DialogResult r = f.ShowDialog();
                // Cancel, or closing the window, leaves the product's groups untouched.
                if (r == DialogResult.OK)
                    f.Gravar();
                return r;
            }
        }

        private void Gravar()
        {
            // The product's groups are read through produto.Grupos again at save time. Each row is
            // compared with that list.
            ProdutoGrupoList actuais = produto.Grupos;
            for (int i = 0; i < lstGrupos.Items.Count; i++)
            {
                var g = (ProdutoGrupo)lstGrupos.Items[i];
                bool tem = actuais.Exists(a => a.ID == g.ID);
                // A ticked group the product is not in is added, and an unticked group it is in is
                // removed. Unchanged rows make no call, so saving without edits writes nothing.
                if (lstGrupos.GetItemChecked(i) && !tem)
                    produto.AddGrupo(g);
                else if (!lstGrupos.GetItemChecked(i) && tem)
                    produto.RemoveGrupo(g);
            }
        }
    }
}
