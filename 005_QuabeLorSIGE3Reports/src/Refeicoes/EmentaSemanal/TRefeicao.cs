/*
 * Collects the daily menus of one meal product within a period. Entries are keyed by agenda and
 * date and kept ordered by Data, which the report relies on when splitting pages by week.
 */
using System;

using QuabeLor.Business.Produtos;
using QuabeLor.Sige3.Refeicoes;



namespace QuabeLor.SIGE3.Reports.Refeicoes.EmentaSemanal
{
    public class TRefeicao : RPTListBase<TEmenta>
    {
        #region Variables

        Produto _Produto;

        #endregion

        public TRefeicao(RefeicaoParaMarcacao p)
        {
            _Produto = p.Produto;
        }

        #region Properties

        public long ID
        {
            get { return _Produto.ID; }
        }

        public string Nome
        {
            get { return _Produto.Descricao; }
        }

        public Produto Produto
        {
            get { return _Produto; }
        }

        #endregion


        #region Methods

        /// <summary>
        /// A record with the same agenda ID and date as an existing entry reuses that entry;
        /// otherwise a new TEmenta is added. The whole list is re-sorted after every call.
        /// </summary>
        public void AddRow(RefeicaoParaMarcacao p)
        {
            TEmenta item;
            int index = IndexOf(p);

            if (index < 0)
            {
                item = new TEmenta(p);
                this.Add(item);
            }
            else
                item = this[index];

            item.AddRow(p);
            this.Sort(ComparaDatas);
        }

        /// <summary>
        /// Orders entries by Data through CalteviaCompare.Dates, with the arguments passed as (t2,
        /// t1).
        /// </summary>
        private int ComparaDatas(TEmenta t1, TEmenta t2)
        {
            return CalteviaCompare.Dates(t2.Data, t1.Data);
        }

        private int IndexOf(RefeicaoParaMarcacao p)
        {
            if (p == null) return -1;

            for (int i = 0; i < Count; i++)
                if (this[i].ProdAgenda.agenda.ID == p.agenda.ID && CalteviaCompare.Dates(this[i].Data, p.Data) == 0) return i;

            return -1;
        }

        #endregion
    }
}
