/*
 * Maps one product stock movement onto its table row, with typed properties over the FieldValues
 * slots declared in InitFields. Each movement points to a document line through DocumentoLinhaID.
 * The list type adds nothing to IRListBase.
 */
using IR.Bases.Data;
using System;

namespace QuabeLor.Partners.TORSARIO.SIGES.tabelas
{
    /// <summary>
    /// Stock movement of a product, stored in quabelor.ProdutoEntradaSaida and tied to the document
    /// line that caused it.
    /// </summary>
    public class SIGESProdutoEntradaSaida : IRItemBase
    {

        protected override string TableName { get { return "quabelor.ProdutoEntradaSaida"; } }

        /// <summary>
        /// Slot indices follow this order, ID at 0 through Quant at 4, and the accessors below are
        /// numbered to match.
        /// </summary>
        protected override void InitFields()
        {
            AddKey<System.Int64>("ID", false);
            // Holds the ID of a SIGESDocumentoLinha row; nothing in this class checks that such a
            // row exists.
            AddField<System.Int64>("DocumentoLinhaID");
            // The product code and name are stored again here rather than read through the line,
            // so they stay as written even if the line changes.
            AddField<string>("CodigoProduto");
            AddField<string>("Produto");
            AddField<decimal>("Quant");
        }

        /// <summary>
        /// The getters unbox; a null or wrongly typed value in a value-type slot throws, while the
        /// string getters return null.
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

        public System.Int64 DocumentoLinhaID
        {
            get
            {
                return (System.Int64)FieldValues[1];
            }
            set
            {
                FieldValues[1] = value;
            }

        }

        public string CodigoProduto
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
        public string Produto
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
        public decimal Quant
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

    }

    public class SIGESProdutoEntradaSaidaList : IRListBase<SIGESProdutoEntradaSaida>
    {
    }

}
