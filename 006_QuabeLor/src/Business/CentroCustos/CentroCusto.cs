/*
 * Cost centre entity with a lookup by ID on a given database and a "code - description" text form.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.CentroCustos
{
    /// <summary>
    /// Centro de custo (contabilidade analítica).
    /// </summary>
    [Serializable]
    public class CentroCusto : tblCentroCusto
    {
        public CentroCusto() : base(Sige3AppBase.Database)
        {
        }

        public CentroCusto(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new CentroCustoList(Database);
        }

        public static CentroCusto GetByID(Sige3Database database, long id)
        {
            CentroCusto c = new CentroCusto(database);
            // Returns null whenever Select finds no row; there is no shortcut for id 0.
            return c.Select(id) ? c : null;
        }

        public override string ToString()
        {
            // Codigo "12" and Descricao "Oficina" give "12 - Oficina";
            // CentroCustoPorLavandaria.CentroCustoAsStr shows this text.
            return Codigo + " - " + Descricao;
        }
    }
}
