/*
 * Typed list of ProdutoGrupos rows, the rows that tie products to groups, built on the shared
 * database or on a given one.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos.Grupos
{
    [Serializable]
    public class ProdutoGruposList : tblProdutoGruposList<ProdutoGrupos>
    {
        public ProdutoGruposList() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoGruposList(Sige3Database database) : base(database)
        {
        }
    }
}
