/*
 * Assigns a cost centre to a laundry and turns both references into display text. The cost centre
 * is reloaded on each read of its property, and every text falls back to an empty string when a
 * reference is 0 or finds no row.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Config.RedeSIGE.Lavandarias;

namespace QuabeLor.Business.CentroCustos
{
    /// <summary>
    /// O centro de custo de uma lavandaria.
    /// </summary>
    [Serializable]
    public class CentroCustoPorLavandaria : tblCentroCustoPorLavandaria
    {
        public CentroCustoPorLavandaria() : base(Sige3AppBase.Database)
        {
        }

        public CentroCustoPorLavandaria(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new CentroCustoPorLavandariaList(Database);
        }

        public CentroCusto CentroCusto
        {
            // ID 0 gives null without a query; otherwise CentroCusto.GetByID runs on this entity's
            // Database each time.
            get { return refCentroCusto == 0 ? null : CentroCusto.GetByID(Database, refCentroCusto); }
        }

        public string CentroCustoAsStr
        {
            // Reads CentroCusto once into c so that each call does a single lookup;
            // CentroCustoNome below does the same.
            get { CentroCusto c = CentroCusto; return c == null ? "" : c.ToString(); }
        }

        public string CentroCustoNome
        {
            get { CentroCusto c = CentroCusto; return c == null ? "" : c.Descricao; }
        }

        public string LavandariaNome
        {
            // A fresh Lavandaria on this entity's Database; the && skips Select when refLavandaria
            // is 0.
            get { Lavandaria l = new Lavandaria(Database); return refLavandaria != 0 && l.Select(refLavandaria) ? l.Nome : ""; }
        }
    }
}
