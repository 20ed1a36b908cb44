/*
 * A restriction of a user class in a cost centre. When Total is set it covers every cost centre,
 * and the name shown doesn't depend on refCentroCusto.
 */
using System;
using QuabeLor.Business.CentroCustos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>
    /// Restrição de uma classe de utilizador num centro de custo (Total: em todos).
    /// </summary>
    [Serializable]
    public class UtilizadorClasseRestricao : tblUtilizadorClasseRestricao
    {
        public UtilizadorClasseRestricao() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorClasseRestricao(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new UtilizadorClasseRestricaoList(Database);
        }

        public string CentroCustoNome
        {
            get
            {
                // Total wins over refCentroCusto: the translated "all" text is returned without a
                // lookup.
                if (Total) return Strings.MioResources.Todos;
                // Looks the centre up on this row's database. A missing centre yields an empty
                // string.
                CentroCusto c = CentroCusto.GetByID(Database, refCentroCusto);
                return c == null ? "" : c.DisplayName;
            }
        }

        public string UtilizadorClasseNome
        {
            // Class name by ID on the same database, empty when not found.
            get { UtilizadorClasse c = UtilizadorClasse.Select(Database, refUtilizadorClasse); return c == null ? "" : c.Nome; }
        }
    }
}
