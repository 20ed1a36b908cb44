/*
 * List of the counted amounts of a cash closing, with totals summed in memory either over all
 * entries or over cash entries only.
 */
using System;
using System.Linq;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos.FechosCaixa
{
    [Serializable]
    public class FechoCaixaNumerarioList : tblFechoCaixaNumerarioList<FechoCaixaNumerario>
    {
        public FechoCaixaNumerarioList() : base(Sige3AppBase.Database)
        {
        }

        public FechoCaixaNumerarioList(Sige3Database database) : base(database)
        {
        }

        public decimal GetTotal()
        {
            // An empty list sums to 0.
            return this.Sum(n => n.Total);
        }

        /// <summary>
        /// O dinheiro contado (sem cheques, MB e senhas).
        /// </summary>
        public decimal GetValor()
        {
            // Only entries of type Numerario count. For example, cash of 100 and a cheque of 50
            // give 100 here and 150 from GetTotal.
            return this.Where(n => n.Tipo == FechoCaixaNumerarioTipos.Numerario).Sum(n => n.Total);
        }

        public static FechoCaixaNumerarioList GetByFechoCaixa(FechoCaixa fc)
        {
            FechoCaixaNumerarioList l = new FechoCaixaNumerarioList(Sige3AppBase.Database);
            // A null closing returns an empty list without querying.
            if (fc != null) l.SelectRowByFechoCaixa(fc.ID);
            return l;
        }
    }
}
