/*
 * Holds the viewer's localized captions and two toolbar actions for the product. AtribuirNomes
 * copies texts from MioResources onto labels, tabs, check boxes and list titles. Movimentos opens
 * the product's stock-movement date dialog and then reloads the product to show its current
 * average cost. ActivarTester and Activar together drive the activate/deactivate toolbar item,
 * whose icon and text DataBind also sets, so each toggle here updates that item to match the new
 * state.
 */
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.SIGE3.Gestor;
using QuabeLor.Resources.Properties;
using QuabeLor.Data;
using QuabeLor.Strings;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Business.Licences;
using QuabeLor.Business;
using QuabeLor.Business.SIGE3.POS.Paginas;

namespace QuabeLor.SIGE3.Gestor.Produtos
{
    public partial class ivProdutos : QuabeLor.Forms.NewForms.ItemViewer
    {
        /// <summary>
        /// Only captions are set here, and none of them bind data. Some are built by joining
        /// resource texts, such as the validity text followed by the days text in parentheses.
        /// </summary>
        private void AtribuirNomes()
        {
            chkIVA.Text = MioResources.IVAIncluido;
            cLabel6.Text = MioResources.TaxaIVA;
            cLabel5.Text = MioResources.Tipo;
            cLabel4.Text = MioResources.PerfilFinanceiro;
            cLabel3.Text = MioResources.PrecoBase;
            cLabel2.Text = MioResources.Descricao;
            cLabel1.Text = MioResources.Codigo;
            tabDetalhes.Text = MioResources.Detalhe;
            cGroupBox3.Text = MioResources.Stock;
            chkProdutoComposto.Text = MioResources.ProdutoComposto;
            cLabel16.Text = MioResources.Validade + " (" + MioResources.Dias + ")";
            cLabel15.Text = MioResources.StockMinimo;
            cLabel14.Text = MioResources.PrecoCusto;
            cLabel13.Text = MioResources.Unidade;
            cLabel12.Text = MioResources.Stock;
            chkPrecoLivre.Text = MioResources.PrecoLivre;
            chkPodeVender.Text = MioResources.PodeVender;
            chkControlaStock.Text = MioResources.ControlaStock;
            cGroupBox2.Text = MioResources.DadosGerais;
            chkContaLimiteDiario.Text = MioResources.ContaParaLimiteDiario;
            chkIRS.Text = MioResources.IRS;
            chkNomeLivre.Text = MioResources.NomeLivre;
            cLabel11.Text = MioResources.RetencaoFonte;
            cLabel10.Text = MioResources.Familia;
            cLabel9.Text = MioResources.CodigoBarras2;
            cLabel8.Text = MioResources.CodigoBarras1;
            cLabel7.Text = MioResources.DescricaoCompleta;
            tabComposto.Text = MioResources.Composto;
            lvProdutoComposto1.Title = MioResources.ProdutosCompostos;
            tabFornecedores.Text = MioResources.Fornecedores;
            lvFornecedor1.Title = MioResources.Fornecedores;
            tabEscaloes.Text = MioResources.Escaloes;
            tabImagem.Text = MioResources.Imagem;
            cLabel23.Text = MioResources.Cor;
            cLabel22.Text = MioResources.Foto;
            tabSubsidios.Text = MioResources.Subsidios;
            cGroupBox6.Text = MioResources.ArtigosApoio;
            cLabel21.Text = MioResources.PerfilFinanceiro;
            chkAAAtivo.Text = MioResources.Activo;
            cGroupBox5.Text = MioResources.ManuaisEscolares;
            cLabel20.Text = MioResources.PerfilFinanceiro;
            chkMEAtivo.Text = MioResources.Activo;
            cGroupBox4.Text = MioResources.Subsidio;
            cLabel19.Text = MioResources.PerfilFinanceiro;
            cLabel18.Text = MioResources.Valor;
            cTipoSubsidio.Text = MioResources.Tipo;
            chkSubsidiado.Text = MioResources.ProdutoSubsidiado;
            tabRestricoes.Text = MioResources.Restricoes;
            rbNegarLista.Text = MioResources.NaoAutorizarLista;
            rbAutorizarLista.Text = MioResources.AutorizarLista;
            chkAtivar.Text = MioResources.Activar + " " + MioResources.Restricoes;
            lvProdutoRestricoes1.Title = MioResources.Restricoes;
            tabGrupos.Text = MioResources.Grupos;
            tabPaginas.Text = MioResources.Paginas;
            btnGrupos.Text = MioResources.Grupos;
            btnPaginas.Text = MioResources.Paginas;
            tabParque.Text = MioResources.Parque;
            lvParquePos1.Title = MioResources.ParquePosPago;
            lvParquePre1.Title = MioResources.ParquePrePago;
            tabDescontos.Text = MioResources.Descontos;
            lvProdutoDesconto1.Title = MioResources.Restricoes;
            lvProdutoPrecoCategoria1.Title = MioResources.Precos + " " + MioResources.Categoria;
            cLabel24.Text = MioResources.Excecao;
            chkAlergenicos.Text = MioResources.ContemAlergenicos;
            cGroupBox7.Text = MioResources.Suplementos;
            rbAutorizarListaTodas.Text = MioResources.AutorizarListaTodasCondicoes;
            rbNegarListaTodas.Text = MioResources.NaoAutorizarListaTodasCondicoes;
        }

        /// <summary>
        /// The dialog opens for the viewer's Item rather than the parameter. Afterwards the product
        /// is read again by ID, because the movements may change its average cost, which is then
        /// shown by passing 6 to MioConv.ToStr. When that read finds nothing, the field keeps its
        /// old text. The dialog's result is returned unchanged.
        /// </summary>
        private DialogResult Movimentos(Produto x)
        {
            DialogResult result = QuabeLor.SIGE3.Gestor.Produtos.IO.frmDateProdutoIO.ShowByProduto(Item);
            this.Refresh();
            var p = Produto.GetByID(Item.ID);
            if (p != null)
            {
                txtPrecoMedio.Text = MioConv.ToStr(p.PrecoMedioCusto, 6);
            }
            return result;
        }

        /// <summary>
        /// Returns true only for a product already stored (ID above 0) that is not marked deleted.
        /// </summary>
        public bool ActivarTester(Produto x)
        {
            return x.ID > 0 && x.deleted == Deleteds.NotDeleted;
        }

        private DialogResult Activar(Produto x)
        {
            // POS page entries for the product are looked up first, so that the deactivation
            // prompt can warn that they will be removed.
            Business.SIGE3.POS.Paginas.POSPaginaProdutoList posList = new POSPaginaProdutoList(Sige3AppBase.Database);
            posList.SelectByPOSProduto(x);
            string message;
            if (posList.Count > 0)
            {
                message = "Este produto está configurado em uma ou mais páginas do POS. Ao desactivar o produto este será removido também nas páginas do POS. Pretende continuar?";
            }
            else
            {
                message = "Pretende desativar este produto?";
            }
            // Deactivating, after confirmation, deletes the product's POS page entries before
            // clearing Activo, switches the toolbar item to its activate state and saves with
            // Update. Activating again does not restore those entries.
            if (x.Activo)
            {
                if (MsgBox.AskYesOrNo(message))
                {
                    x.DeletePosPAginaProduto();
                    x.Activo = false;

                    Tools.Items[1].Image = Resources.Properties.Resources.confirmar.ToBitmap();
                    Tools.Items[1].Text = MioResources.Activar;
                    x.Update();
                    return DialogResult.OK;
                }
            }
            else
            {
                // Activation asks its own question, sets Activo, switches the toolbar item back to
                // deactivate and saves.
                if (MsgBox.AskYesOrNo("Pretende activar este produto?"))
                {
                    x.Activo = true;
                    Tools.Items[1].Image = Resources.Properties.Resources.delete.ToBitmap();
                    Tools.Items[1].Text = MioResources.Desativar;                    
                    x.Update();                    
                    return DialogResult.OK;
                }
            }
            // Declining either prompt returns Cancel and leaves both the product and the toolbar
            // unchanged.
            return DialogResult.Cancel;
        }
    }
}
