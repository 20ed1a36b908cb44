/*
 * The entity for one user's price for a product. Its NomeUtilizador property turns the stored user
 * reference into a full name.
 */
using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Sige3.Utilizadores.Produtos
{
    /// <summary>
    /// Preço (e multa) de um produto para um utilizador.
    /// </summary>
    [Serializable]
    public class UtilizadorProdutoPreco : tblUtilizadorProdutoPreco
    {
        public UtilizadorProdutoPreco() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorProdutoPreco(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new UtilizadorProdutoPrecoList(Database);
        }

        public string NomeUtilizador
        {
            get
            {
                // A reference of 0 skips the lookup and yields an empty name, and so does a null
                // result. Utilizador.GetByID is not given a database, so this lookup does not go
                // through this entity's Database.
                Utilizador u = refUtilizador == 0 ? null : Utilizador.GetByID(refUtilizador);
                return u == null ? "" : u.NomeCompleto;
            }
        }
    }
}
