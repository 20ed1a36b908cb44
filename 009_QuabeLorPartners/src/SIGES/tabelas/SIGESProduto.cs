/*
 * Maps one row of the quabelor.Produto table onto typed properties. InitFields registers thirteen
 * columns with the base class, one key and then twelve fields, and each property reads or writes
 * the FieldValues slot whose index matches that column's position in the registration order. The
 * column list and the hard-coded indices therefore form one contract that must change together.
 * SIGESProdutoList supplies a typed collection of these records through its generic base.
 */
using System;
using System.Windows.Forms;
using IR.Bases.Data;

namespace QuabeLor.Partners.SIGES.tabelas
{
    /// <summary>
    /// Typed record over the quabelor.Produto staging table, with each property reading and writing
    /// one FieldValues slot by fixed index.
    /// </summary>
    public class SIGESProduto : IRItemBase
    {
        protected override string TableName => "quabelor.Produto";
        
        /// <summary>
        /// The order of these calls sets each column's slot: ID is 0, Codigo 1, and so on to Erro
        /// at 12. Inserting or removing a field shifts every later slot, so the index in each
        /// property below must be renumbered to match.
        /// </summary>
        protected override void InitFields()
        {
            base.AddKey<long>("ID", false);
            base.AddField<string>("Codigo");
            base.AddField<string>("Descricao");
            // PrecoBase and TipoArtigo are registered as decimal, and their getters unbox with a
            // decimal cast. The slot must hold a boxed decimal; a boxed double or int makes the
            // cast throw InvalidCastException.
            base.AddField<decimal>("PrecoBase");
            base.AddField<string>("TaxaIVA");
            base.AddField<string>("IVAIncluido");
            base.AddField<string>("Familia");
            base.AddField<string>("PerfilFinanceiro");
            base.AddField<decimal>("TipoArtigo");
            // Both dates are value types. If their slot holds null, the unboxing cast in the
            // getter throws instead of returning a default date.
            base.AddField<DateTime>("DataCriacao");
            base.AddField<DateTime>("DataActualizacao");
            base.AddField<string>("Importado");
            base.AddField<string>("Erro");
        }

        #region Field properties
        public long ID
        {
            get
            {
                // The unboxing cast requires a boxed long exactly. A boxed int in slot 0 would
                // throw InvalidCastException even though the value would fit.
                return (long) FieldValues[0];
            }

            set
            {
                FieldValues[0] = value;
            }
        }

        public string Codigo
        {
            get
            {
                // A reference cast, so a null slot comes back as a null string rather than
                // throwing.
                return (string) FieldValues[1];
            }

            set
            {
                FieldValues[1] = value;
            }
        }

        public string Descricao
        {
            get
            {
                return (string) FieldValues[2];
            }

            set
            {
                FieldValues[2] = value;
            }
        }

        public decimal PrecoBase
        {
            get
            {
                return (decimal) FieldValues[3];
            }

            set
            {
                FieldValues[3] = value;
            }
        }

        public string TaxaIVA
        {
            get
            {
                return (string) FieldValues[4];
            }

            set
            {
                FieldValues[4] = value;
            }
        }

        public string IVAIncluido
        {
            get
            {
                return (string) FieldValues[5];
            }

            set
            {
                FieldValues[5] = value;
            }
        }

        public string Familia
        {
            get
            {
                return (string) FieldValues[6];
            }

            set
            {
                FieldValues[6] = value;
            }
        }

        public string PerfilFinanceiro
        {
            get
            {
                return (string) FieldValues[7];
            }

            set
            {
                FieldValues[7] = value;
            }
        }

        public decimal TipoArtigo
        {
            get
            {
                return (decimal) FieldValues[8];
            }

            set
            {
                FieldValues[8] = value;
            }
        }

        public DateTime DataCriacao
        {
            get
            {
                return (DateTime) FieldValues[9];
            }

            set
            {
                FieldValues[9] = value;
            }
        }

        public DateTime DataActualizacao
        {
            get
            {
                return (DateTime) FieldValues[10];
            }

            set
            {
                FieldValues[10] = value;
            }
        }

        public string Importado
        {
            get
            {
                return (string) FieldValues[11];
            }

            set
            {
                FieldValues[11] = value;
            }
        }

        public string Erro
        {
            get
            {
                return (string) FieldValues[12];
            }

            set
            {
                FieldValues[12] = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// Adds no members. It only fixes the element type of the generic base list to SIGESProduto.
    /// </summary>
    public class SIGESProdutoList : IRListBase<SIGESProduto>
    {
    }
}
