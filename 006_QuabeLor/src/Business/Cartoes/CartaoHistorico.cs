/*
 * Holds one card history row, gives its list type, and turns its card type code and operator id
 * into display names, using the raw type number or an empty string when there is no match.
 */
using System;
using QuabeLor.Business.Config.Operadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Cartoes
{
    /// <summary>
    /// Uma mudança de utilizador ou de estado de um cartão (escrita pela base de dados quando o cartão muda).
    /// </summary>
    [Serializable]
    public class CartaoHistorico : tblCartaoHistorico
    {
        public CartaoHistorico() : base(Sige3AppBase.Database)
        {
        }

        public CartaoHistorico(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new CartaoHistoricoList(Database);
        }

        public string TipoAsStr
        {
            get
            {
                // Each read loads all card types and matches on Tipo, so it runs a query every
                // time.
                CartaoTipo t = CartaoTipoList.SelectAll(Database).Find(x => x.Tipo == Tipo);
                return t == null ? Tipo.ToString() : t.Nome;
            }
        }

        public string OperadorNome
        {
            get
            {
                // A USR of 0 means no operator and skips the lookup.
                Operador o = USR == 0 ? null : Operador.GetByID(USR);
                return o == null ? "" : o.Nome;
            }
        }
    }
}
