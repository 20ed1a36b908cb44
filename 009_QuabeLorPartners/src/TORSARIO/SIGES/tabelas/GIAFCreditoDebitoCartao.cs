/*
 * Maps one card credit or debit movement onto its table row through the IR.Bases.Data item base.
 * InitFields declares the columns, and the typed properties read and write the FieldValues slots
 * in that same order. The list type adds GetLastDate, which loads the movement with the latest
 * Data.
 */
using IR.Bases.Data;
using System;

namespace QuabeLor.Partners.TORSARIO.SIGES.tabelas
{
    /// <summary>
    /// Row of the card credit and debit journal, one movement per ID, stored in
    /// quabelor.CreditoDebitoCartao.
    /// </summary>
    public class GIAFCreditoDebitoCartao : IRItemBase
    {

        protected override string TableName { get { return "quabelor.CreditoDebitoCartao"; } }

        /// <summary>
        /// The order of declarations fixes the FieldValues indices the properties use, with ID at 0
        /// and TIPO_OPERACAO at 6. Inserting a field means renumbering every accessor after it.
        /// </summary>
        protected override void InitFields()
        {
            // Only ID is declared as the key; Data is an ordinary field, so several movements can
            // share one date.
            AddKey<System.Int64>("ID", false);
            AddField<System.DateTime>("Data");
            AddField<System.Int64>("Cod_Cliente");
            AddField<string>("NIF");
            AddField<decimal>("Importancia");
            AddField<string>("Documento");

            AddField<int>("TIPO_OPERACAO");
        }

        /// <summary>
        /// The value-type getters unbox, so the slot must hold exactly that type. A null, or an int
        /// stored where an Int64 is expected, throws.
        /// </summary>
        public System.Int64 ID
        {
            get
            {
                return (System.Int64)FieldValues[0];
            }
            set
            {
                FieldValues[0] = value;
            }
        }
        public System.DateTime Data
        {
            get
            {
                return (System.DateTime)FieldValues[1];
            }
            set
            {
                FieldValues[1] = value;
            }
        }
        public System.Int64 Cod_Cliente
        {
            get
            {
                return (System.Int64)FieldValues[2];
            }
            set
            {
                FieldValues[2] = value;
            }
        }

        /// <summary>
        /// A string cast on a null slot yields null, unlike the value-type getters.
        /// </summary>
        public string NIF
        {
            get
            {
                return (string)FieldValues[3];
            }
            set
            {
                FieldValues[3] = value;
            }
        }
        public decimal Importancia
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
        public string Documento
        {
            get
            {
                return (string)FieldValues[5];
            }
            set
            {
                FieldValues[5] = value;
            }
        }
        public int TIPO_OPERACAO
        {
            get
            {
                return (int)FieldValues[6];
            }
            set
            {
                FieldValues[6] = value;
            }
        }
   

    }

    public class GIAFCreditoDebitoCartaoList : IRListBase<GIAFCreditoDebitoCartao>
    {

        /// <summary>
        /// Returns null when the table gives no rows. If several movements share the latest Data,
        /// this ordering does not fix which of them comes first.
        /// </summary>
        internal static GIAFCreditoDebitoCartao GetLastDate()
        {
            GIAFCreditoDebitoCartaoList dbgiaf = new GIAFCreditoDebitoCartaoList();
            dbgiaf.FilterOrder("Data desc", 1);
            if (dbgiaf.Count == 0)
            {
                return null;
            }
            return dbgiaf[0];
        }
    }

}
