/*
 * Groups the menus of one period by meal product. Each TRefeicao child collects the TEmenta
 * entries of a single product, and TRefeitorio finds this list by the period ID exposed through
 * ID.
 */
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Sige3.Refeicoes;



namespace QuabeLor.SIGE3.Reports.Refeicoes.EmentaSemanal
{
    /// <summary>
    /// TEmentaList leva a informação do Periodo
    /// </summary>
    public class TEmentaList : RPTListBase<TRefeicao>
    {
        #region Variables

        Periodo _Periodo;

        #endregion

        public TEmentaList(RefeicaoParaMarcacao p)
        {
            _Periodo = p.Periodo;
        }

        #region Properties

        public long ID
        {
            get { return _Periodo.ID; }
        }

        public string Nome
        {
            get { return _Periodo.Nome; }
        }

        public Periodo Periodo
        {
            get { return _Periodo; }
        }

        #endregion


        #region Methods

        /// <summary>
        /// Finds the product group by p.refProduto, creates one from p when none matches, then
        /// passes p on to it. The match uses refProduto, but a new group takes its ID from
        /// p.Produto, so later records reach the same group only if the two agree.
        /// </summary>
        public void AddRow(RefeicaoParaMarcacao p)
        {
            TRefeicao item;
            int index = IndexOf(p);

            if (index < 0)
            {
                item = new TRefeicao(p);
                Add(item);
            }
            else
                item = this[index];

            item.AddRow(p);
        }

        private int IndexOf(RefeicaoParaMarcacao p)
        {
            if (p == null) return -1;

            for (int i = 0; i < Count; i++)
                if (this[i].ID == p.refProduto) return i;

            return -1;
        }
        /// <summary>
        /// Procurar o indexOf pelo Produto
        /// </summary>
        /// <param name="produto"></param>
        /// <returns></returns>
        public TRefeicao IndexofRefeicao(Produto produto)
        {
            // Matches on Produto.ID rather than on refProduto as AddRow does. Returns null for a
            // null or unknown product.
            if (produto == null) return null;
            for (int i = 0; i < Count; i++)
            {
                if (this[i].Produto.ID == produto.ID )
                    return this[i];
            }
            return null;
        }

        #endregion
    }
}
