using System;
using QuabeLor.Business.Produtos.Grupos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.GestaoEspacos
{
    /// <summary>
    /// Grupo de produtos (refProdutoGrupo) vendido num local de acesso (refacessolocal) na gestão de espaços.
    /// </summary>
    [Serializable]
    public class GestaoEspacosProdutoLocal : tblGestaoEspacosProdutoLocal
    {
        /// <summary>
        /// Nomes das propriedades, para as ligações dos ecrãs.
        /// </summary>
        public static class MetaData
        {
            public const string refProdutoGrupo = "refProdutoGrupo";
        }

        public GestaoEspacosProdutoLocal() : base(Sige3AppBase.Database)
        {
        }

        public GestaoEspacosProdutoLocal(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new GestaoEspacosProdutoLocalList(Database);
        }

        public string ProdutoGrupoNome
        {
            get
            {
                ProdutoGrupo g = new ProdutoGrupo(Database);
                return refProdutoGrupo != 0 && g.Select(refProdutoGrupo) ? g.DisplayName : "";
            }
        }
    }
}
