using System;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Grupos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Takeaways
{
    /// <summary>
    /// Um produto à venda em take-away: período, peso, tempo de preparação, dias (DataInicio a DataFim, nos dias da
    /// semana marcados), limite de reserva e os postos de venda onde é vendido.
    /// </summary>
    [Serializable]
    public class TakeawayAgenda : tblTakeawayAgenda
    {
        public TakeawayAgenda() : base(Sige3AppBase.Database)
        {
        }

        public TakeawayAgenda(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new TakeawayAgendaList(Database);
        }

        public Produto Produto
        {
            get { return refProduto == 0 ? null : Produto.GetByID(refProduto); }
        }

        /// <summary>
        /// O grupo que filtra a escolha do produto no ecrã (não é gravado).
        /// </summary>
        public long ProdutoGrupoID { get; set; }

        public ProdutoGrupo ProdutoGrupo
        {
            get { return ProdutoGrupoID == 0 ? null : ProdutoGrupo.GetByID(ProdutoGrupoID); }
        }

        [NonSerialized]
        private TakeawayPostosList _postos;

        /// <summary>
        /// Os postos de venda da agenda (lidos uma vez).
        /// </summary>
        public TakeawayPostosList Postos
        {
            get
            {
                if (_postos == null)
                {
                    _postos = new TakeawayPostosList(Database);
                    if (ID != 0) _postos.SelectByTakeawayAgenda(ID);
                }
                return _postos;
            }
        }
    }

    [Serializable]
    public class TakeawayAgendaList : tblTakeawayAgendaList<TakeawayAgenda>
    {
        public TakeawayAgendaList() : base(Sige3AppBase.Database)
        {
        }

        public TakeawayAgendaList(Sige3Database database) : base(database)
        {
        }
    }
}
