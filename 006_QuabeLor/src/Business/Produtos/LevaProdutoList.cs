using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos
{
    [Serializable]
    public class LevaProdutoList : tblLevaProdutoList<LevaProduto>
    {
        public LevaProdutoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>Os produtos comprados entre as datas.</summary>
        public static LevaProdutoList SelectDatas(DateTime inicio, DateTime fim)
        {
            LevaProdutoList l = new LevaProdutoList(Sige3AppBase.Database);
            l.SelectRowByDatas(inicio, fim);
            return l;
        }

        /// <summary>Os produtos que o utilizador comprou entre as datas.</summary>
        public static LevaProdutoList SelectDatasUtilizador(DateTime inicio, DateTime fim, Utilizador utilizador)
        {
            LevaProdutoList l = new LevaProdutoList(Sige3AppBase.Database);
            l.SelectRowByDatasUtilizador(inicio, fim, utilizador.ID);
            return l;
        }

        /// <summary>Os levantamentos (entregas parciais) da linha de documento, por ordem.</summary>
        public static LevaProdutoList GetByLinha(long linhaID)
        {
            LevaProdutoList l = new LevaProdutoList(Sige3AppBase.Database);
            l.SelectRowByLinha(linhaID);
            return l;
        }
    }
}
