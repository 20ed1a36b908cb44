/*
 * Maps one daily sales total onto its table row, with typed properties over the FieldValues slots
 * declared in InitFields. The list type loads the row with the latest Data. It also finds, among
 * the rows already loaded, the first one for a payment mode and cost centre.
 */
using IR.Bases.Data;
using System;

namespace QuabeLor.Partners.TORSARIO.SIGES.tabelas
{
    /// <summary>
    /// Daily sales per payment mode and cost centre, kept in quabelor.VendasDiarias.
    /// </summary>
    public class GIAFVendasDiarias : IRItemBase
    {

        protected override string TableName { get { return "quabelor.VendasDiarias"; } }

        /// <summary>
        /// This order sets the slot numbers, from Data at 0 to Valor_Liquido at 5, and the
        /// accessors below depend on it.
        /// </summary>
        protected override void InitFields()
        {
            AddKey<DateTime>("Data", false);
            AddField<int>("Modo_Pagamento");
            AddField<string>("Ccusto_Cod");
            AddField<decimal>("Incid_IVA");
            AddField<decimal>("Valor_IVA");
            AddField<decimal>("Valor_Liquido");
        }

        /// <summary>
        /// Unboxing getters need the exact declared type in the slot; a null or differently typed
        /// value throws.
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
    }

    public class GIAFVendasDiariasList : IRListBase<GIAFVendasDiarias>
    {

        /// <summary>
        /// Returns null on an empty result. Ties on the latest Data are not broken by this
        /// ordering.
        /// </summary>
        internal static GIAFVendasDiarias GetLastDate()
        {
            GIAFVendasDiariasList dbgiaf = new GIAFVendasDiariasList();
            dbgiaf.FilterOrder("Data desc", 1);
            if (dbgiaf.Count == 0)
            {
                return null;
            }
            return dbgiaf[0];
        }

        /// <summary>
        /// Works only over rows already loaded in this instance and returns the first one matching
        /// both values, or null. It never returns a position despite its name.
        /// </summary>
        internal GIAFVendasDiarias IndexOfModoCCusto(int modopagamento, string refeitorio)
        {
            for (int i = 0; i < Count; i++)
            {
                // A case-sensitive ordinal string comparison; trailing spaces or a different case
                // in Ccusto_Cod prevent a match.
                if (base[i].Ccusto_Cod == refeitorio && base[i].Modo_Pagamento == modopagamento)
                    return base[i];
            }
            return null;
        }
    }
}
