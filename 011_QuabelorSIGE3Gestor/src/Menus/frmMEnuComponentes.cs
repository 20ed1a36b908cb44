using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Business.Menus;
using QuabeLor.Business.Produtos;
using QuabeLor.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using Menu = QuabeLor.Business.Menus.Menu;

namespace QuabeLor.SIGE3.Gestor.Menus
{
    /// <summary>
    /// Escolha dos produtos fixos de um prato (MenuComponenteTipos) de um menu: os produtos marcados ficam como
    /// componentes do menu nesse prato, os desmarcados deixam de o ser.
    /// </summary>
    public class frmMEnuComponentes : FormBase
    {
        private readonly CheckedListBox lstProdutos;
        private readonly Button bOK;
        private readonly Button bCancelar;
        private readonly Menu _menu;
        private readonly MenuComponenteTipos _tipo;

        public frmMEnuComponentes(Menu menu, MenuComponenteTipos tipo)
        {
            _menu = menu;
            _tipo = tipo;
            Text = MioResources.Menu + " - " + tipo;
            Width = 480;
            Height = 520;
            StartPosition = FormStartPosition.CenterParent;
            lstProdutos = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, DisplayMember = "Descricao" };
            Panel botoes = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            bOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Top = 8, Left = 290 };
            bCancelar = new Button { Text = MioResources.Cancel, DialogResult = DialogResult.Cancel, Top = 8, Left = 375 };
            bOK.Click += bOK_Click;
            botoes.Controls.Add(bOK);
            botoes.Controls.Add(bCancelar);
            Controls.Add(lstProdutos);
            Controls.Add(botoes);
            AcceptButton = bOK;
            CancelButton = bCancelar;

            // Os produtos que o menu já tem neste prato aparecem marcados.
            List<long> actuais = _menu.GetComponentes(_tipo).ConvertAll(c => c.refProduto);
            ProdutoList produtos = new ProdutoList(Sige3AppBase.Database);
            produtos.SelectAll();
            produtos.SortByDescricao();
            foreach (Produto p in produtos)
                lstProdutos.Items.Add(p, actuais.Contains(p.ID));
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            List<long> marcados = new List<long>();
            foreach (Produto p in lstProdutos.CheckedItems)
                marcados.Add(p.ID);
            _menu.SetComponentes(_tipo, marcados);
        }

        /// <summary>
        /// Abre a escolha dos produtos do prato tipo do menu p.
        /// </summary>
        public static bool Run(Menu p, MenuComponenteTipos tipo)
        {
            using (var f = new frmMEnuComponentes(p, tipo))
                return f.ShowDialog() == DialogResult.OK;
        }
    }
}
