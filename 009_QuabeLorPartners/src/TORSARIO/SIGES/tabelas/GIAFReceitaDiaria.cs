/*
 * Maps one daily revenue total onto its table row, with typed properties over the FieldValues
 * slots declared in InitFields. The list type fetches the row with the latest Data. It also picks,
 * from rows already loaded, the first one for a payment mode and cost centre.
 */
using IR.Bases.Data;
using System;

namespace QuabeLor.Partners.TORSARIO.SIGES.tabelas
{
    /// <summary>
    /// Daily revenue per payment mode and cost centre, kept in quabelor.ReceitaDiaria.
    /// </summary>
    public class GIAFReceitaDiaria : IRItemBase
    {
        protected override string TableName { get { return "quabelor.ReceitaDiaria"; } }

        /// <summary>
        /// Slot indices follow this order, from Data at 0 to Valor_Liquido at 5. Adding a field in
        /// the middle shifts every later accessor.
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
        /// Getters unbox, so each slot must hold its exact declared type; a null value-type slot
        /// throws.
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

    public class GIAFReceitaDiariaList : IRListBase<GIAFReceitaDiaria>
    {

        /// <summary>
        /// Null when the table is empty. Among several rows sharing the latest Data, which one is
        /// returned is not fixed by this ordering.
        /// </summary>
        internal static GIAFReceitaDiaria GetLastDate()
        {
            GIAFReceitaDiariaList dbgiaf = new GIAFReceitaDiariaList();
            dbgiaf.FilterOrder("Data desc", 1);
            if (dbgiaf.Count == 0)
            {
                return null;
            }
            return dbgiaf[0];
        }

        /// <summary>
        /// Scans only the rows this instance already holds, in list order, and returns the first
        /// row where both values match, or null.
        /// </summary>
        internal GIAFReceitaDiaria IndexOfModoCCusto(int modopagamento, string refeitorio)
        {
            for (int i = 0; i < Count; i++)
            {
                // Matching uses ordinal, case-sensitive string equality, so "R1" and "r1" are
                // different cost centres.
                if (base[i].Ccusto_Cod == refeitorio && base[i].Modo_Pagamento == modopagamento)
                    return base[i];
            }
            return null;
        }
    }
}
