/*
 * Typed list of ProdutoAlergenicos rows, built on the shared application database or on a given
 * one.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos
{
    [Serializable]
    public class ProdutoAlergenicosList : tblProdutoAlergenicosList<ProdutoAlergenicos>
    {
        public ProdutoAlergenicosList() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoAlergenicosList(Sige3Database database) : base(database)
        {
        }
    }
}
