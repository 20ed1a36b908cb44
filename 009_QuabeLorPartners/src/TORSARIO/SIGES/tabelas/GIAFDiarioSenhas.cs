/*
 * Maps one daily meal-ticket total onto its table row, with typed properties over the FieldValues
 * slots declared in InitFields. The list type loads the latest row by Data. It can also find,
 * among the rows it already holds, the first one for a given payment mode and cost centre.
 */
using IR.Bases.Data;
using System;

namespace QuabeLor.Partners.TORSARIO.SIGES.tabelas
{
    /// <summary>
    /// Daily meal-ticket totals per payment mode and cost centre, kept in quabelor.DiarioSenhas.
    /// </summary>
    public class GIAFDiarioSenhas : IRItemBase
    {

        protected override string TableName { get { return "quabelor.DiarioSenhas"; } }

        /// <summary>
        /// Declaration order fixes the slot indices, from Data at 0 to Quantidade at 6. Quantidade
        /// is decimal, so fractional quantities fit.
        /// </summary>
        protected override void InitFields()
        {
            AddKey<DateTime>("Data", false);
            AddField<int>("Modo_Pagamento");
            AddField<string>("Ccusto_Cod");
            AddField<decimal>("Incid_IVA");
            AddField<decimal>("Valor_IVA");
            AddField<decimal>("Valor_Liquido");
            AddField<decimal>("Quantidade");

        }

        /// <summary>
        /// The getters unbox their slot, so the stored object must be exactly DateTime, int or
        /// decimal as declared; a null slot throws.
        /// </summary>
        public DateTime Data
        {
            get
            {
                return (DateTime)FieldValues[0];
            }
            set
            {
                FieldValues[0] = value;
            }
        }
        public int Modo_Pagamento
        {
            get
            {
                return (int)FieldValues[1];
            }
            set
            {
                FieldValues[1] = value;
            }
        }

        public string Ccusto_Cod
        {
            get
            {
                return (string)FieldValues[2];
            }
            set
            {
                FieldValues[2] = value;
            }
        }
        public decimal Incid_IVA
        {
            get
            {
                return (decimal)FieldValues[3];
            }
            set
            {
                FieldValues[3] = value;
            }
        }
        public decimal Valor_IVA
        {
            get
            {
                return (decimal)FieldValues[4];
            }
            set
            {
                FieldValues[4] = value;
            }
        }
        public decimal Valor_Liquido
        {
            get
            {
                return (decimal)FieldValues[5];
            }
            set
            {
                FieldValues[5] = value;
            }
        }
        public decimal Quantidade
        {
            get
            {
                return (decimal)FieldValues[6];
            }
            set
            {
                FieldValues[6] = value;
            }
        }
    }

    public class GIAFDiarioSenhasList : IRListBase<GIAFDiarioSenhas>
    {

        /// <summary>
        /// Returns null when no rows come back. Data comes first in a descending order, so rows for
        /// other modes or cost centres on the same latest day may be the one returned.
        /// </summary>
        internal static GIAFDiarioSenhas GetLastDate()
        {
            GIAFDiarioSenhasList dbgiaf = new GIAFDiarioSenhasList();
            dbgiaf.FilterOrder("Data desc", 1);
            if (dbgiaf.Count == 0)
            {
                return null;
            }
            return dbgiaf[0];
        }

        /// <summary>
        /// A linear scan over the rows already loaded into this list; it runs no new query. With
        /// rows (1,"R1") and (2,"R1"), the call (2,"R1") returns the second row, and no match
        /// returns null.
        /// </summary>
        internal GIAFDiarioSenhas IndexOfModoCCusto(int modopagamento, string refeitorio)
        {
            for (int i = 0; i < Count; i++)
            {
                // String == compares ordinally and is case-sensitive, so "r1" or "R1 " does not
                // match "R1". A null refeitorio matches rows whose Ccusto_Cod is null.
                if (base[i].Ccusto_Cod == refeitorio && base[i].Modo_Pagamento == modopagamento)
                    return base[i];
            }
            return null;
        }
    }
}
