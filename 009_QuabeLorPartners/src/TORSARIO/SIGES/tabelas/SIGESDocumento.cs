/*
 * Maps sales document headers and their lines onto two tables through the IR.Bases.Data item base.
 * Each class declares its columns in InitFields and exposes typed properties over the matching
 * FieldValues slots. A line points to its header through DocumentoID and also repeats the header's
 * type, series and number. Both list types rely entirely on IRListBase for loading and indexing.
 */
using IR.Bases.Data;
using System;

namespace QuabeLor.Partners.TORSARIO.SIGES.tabelas
{
    /// <summary>
    /// Header of a sales document, one row per ID in quabelor.Documento; its lines live in
    /// SIGESDocumentoLinha.
    /// </summary>
    public class SIGESDocumento : IRItemBase
    {

        protected override string TableName { get { return "quabelor.Documento"; } }

        /// <summary>
        /// Declaration order sets the sixteen slot indices, ID at 0 through Operador at 15. Every
        /// property below depends on that position, so inserting a column means renumbering the
        /// later accessors.
        /// </summary>
        protected override void InitFields()
        {
            // Only ID is declared as the key. TipoDocumento, SerieDocumento and NumDocumento are
            // plain fields, and nothing here enforces that they are unique together.
            AddKey<System.Int64>("ID", false);
            AddField<System.DateTime>("DataHora");
            AddField<string>("UNIDADEALIMENTAR");
            AddField<string>("POS");
            AddField<int>("TipoDocumento");
            AddField<string>("SerieDocumento");
            AddField<int>("NumDocumento");
            AddField<string>("NomeCliente");
            // NumCliente is Int64 while NIF is text, so a NIF with leading zeros keeps them.
            AddField<System.Int64>("NumCliente");
            AddField<string>("GrupoCliente");
            AddField<string>("NIF");
            AddField<int>("TipoCliente");
            // ValorDocumento is stored on its own; nothing in this class derives it from the
            // lines.
            AddField<decimal>("ValorDocumento");
            AddField<string>("PeriodoRefeicao");
            AddField<int>("ModoPagamento");
            AddField<string>("Operador");

        }

        /// <summary>
        /// Value-type getters unbox, so the slot must hold exactly Int64, DateTime, int or decimal
        /// as declared. A null or, say, an int in an Int64 slot throws.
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
        public System.DateTime DataHora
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
        /// <summary>
        /// The string getters return null for a null slot instead of throwing.
        /// </summary>
        public string UNIDADEALIMENTAR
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
        public string POS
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
        public int TipoDocumento
        {
            get
            {
                return (int)FieldValues[4];
            }
            set
            {
                FieldValues[4] = value;
            }
        }
        public string SerieDocumento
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
        public int NumDocumento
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
        public string NomeCliente
        {
            get
            {
                return (string)FieldValues[7];
            }
            set
            {
                FieldValues[7] = value;
            }
        }
        public System.Int64 NumCliente
        {
            get
            {
                return (System.Int64)FieldValues[8];
            }
            set
            {
                FieldValues[8] = value;
            }
        }
        public string GrupoCliente
        {
            get
            {
                return (string)FieldValues[9];
            }
            set
            {
                FieldValues[9] = value;
            }
        }
        public string NIF
        {
            get
            {
                return (string)FieldValues[10];
            }
            set
            {
                FieldValues[10] = value;
            }
        }
        public int TipoCliente
        {
            get
            {
                return (int)FieldValues[11];
            }
            set
            {
                FieldValues[11] = value;
            }
        }
        public decimal ValorDocumento
        {
            get
            {
                return (decimal)FieldValues[12];
            }
            set
            {
                FieldValues[12] = value;
            }
        }
        public string PeriodoRefeicao
        {
            get
            {
                return (string)FieldValues[13];
            }
            set
            {
                FieldValues[13] = value;
            }
        }
        public int ModoPagamento
        {
            get
            {
                return (int)FieldValues[14];
            }
            set
            {
                FieldValues[14] = value;
            }
        }
        public string Operador
        {
            get
            {
                return (string)FieldValues[15];
            }
            set
            {
                FieldValues[15] = value;
            }
        }

    }


    /// <summary>
    /// One line of a document. DocumentoID holds the ID of its SIGESDocumento, and the type, series
    /// and number copied from the header let a line be matched without that ID. Nothing in this
    /// class keeps the copies equal to the header.
    /// </summary>
    public class SIGESDocumentoLinha : IRItemBase
    {

        protected override string TableName { get { return "quabelor.DocumentoLinha"; } }

        /// <summary>
        /// Slot order runs from ID at 0 to PrecoUnitario at 8 and must stay in step with the
        /// accessors below.
        /// </summary>
        protected override void InitFields()
        {
            AddKey<System.Int64>("ID", false);
            AddField<System.Int64>("DocumentoID");
            AddField<int>("TipoDocumento");
            AddField<string>("SerieDocumento");
            AddField<int>("NumDocumento");

            AddField<string>("CodigoProduto");
            AddField<string>("Produto");
            // Quant is decimal, so fractional quantities such as 0.5 are allowed.
            AddField<decimal>("Quant");
            AddField<decimal>("PrecoUnitario");
        }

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

        public System.Int64 DocumentoID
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
        public int TipoDocumento
        {
            get
            {
                return (int)FieldValues[2];
            }
            set
            {
                FieldValues[2] = value;
            }
        }
        public string SerieDocumento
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
        public int NumDocumento
        {
            get
            {
                return (int)FieldValues[4];
            }
            set
            {
                FieldValues[4] = value;
            }
        }

        public string CodigoProduto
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
        public string Produto
        {
            get
            {
                return (string)FieldValues[6];
            }
            set
            {
                FieldValues[6] = value;
            }
        }
        public decimal Quant
        {
            get
            {
                return (decimal)FieldValues[7];
            }
            set
            {
                FieldValues[7] = value;
            }
        }

        /// <summary>
        /// No line total is stored; anything that needs one must compute it, so Quant 2 at
        /// PrecoUnitario 1.35 gives 2.70.
        /// </summary>
        public decimal PrecoUnitario
        {
            get
            {
                return (decimal)FieldValues[8];
            }
            set
            {
                FieldValues[8] = value;
            }
        }

    }

    /// <summary>
    /// Neither list class adds members; loading, filtering and indexing all come from IRListBase.
    /// </summary>
    public class SIGESDocumentoLinhaList : IRListBase<SIGESDocumentoLinha>
    {
    }
    public class SIGESDocumentoList : IRListBase<SIGESDocumento>
    {

    }
}
