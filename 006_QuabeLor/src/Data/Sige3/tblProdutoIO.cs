/*
 * Maps one tblProdutoIO row between the reader and the object: a quantity of a product with its
 * unit price, average cost, warehouse and document line references. InitFromReader fills every
 * property and turns a DBNull Descricao or ExternalID into null. FillParametersInsert,
 * FillProperties and FillTypes produce three index-aligned lists of thirteen entries, and
 * FillParametersUpdate puts the ProdutoIOID key in front of them. Every save restamps PC and USR
 * from the database object, and UPD only travels from the row inward.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblProdutoIO (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblProdutoIO : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblProdutoIO
    {
        protected tblProdutoIO()
        {
        }

        protected tblProdutoIO(Sige3Database database) : base(database)
        {
        }

        public DateTime Data { get; set; }
        public string Descricao { get; set; }
        public string ExternalID { get; set; }
        public long PC { get; set; }
        public decimal PrecoUnitario { get; set; }
        public long ProdutoIOID { get; set; }
        public double Quant { get; set; }
        public long refDocumentoLinha { get; set; }
        public long refProduto { get; set; }
        public int Tipo { get; set; }
        public long refArmazem { get; set; }
        public decimal PrecoMedioCusto { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// Exposes deleted to the interface as an int by casting the Deleteds enum both ways, with
        /// no check that the int is a defined value.
        /// </summary>
        int global::QuabeLor.Business.ItblProdutoIO.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        public override long ID
        {
            get { return ProdutoIOID; }
            set { ProdutoIOID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            // Only Descricao and ExternalID get a DBNull check and become null; every other column
            // is read directly, with no null path.
            Descricao = dr.IsDBNull(dr.GetOrdinal("Descricao")) ? null : dr.GetString(dr.GetOrdinal("Descricao"));
            ExternalID = dr.IsDBNull(dr.GetOrdinal("ExternalID")) ? null : dr.GetString(dr.GetOrdinal("ExternalID"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            PrecoUnitario = dr.GetDecimal(dr.GetOrdinal("PrecoUnitario"));
            ProdutoIOID = dr.GetInt64(dr.GetOrdinal("ProdutoIOID"));
            // Quant travels as double while both prices are decimal; FillTypes reflects this with
            // typeof(double) at index 5 and typeof(decimal) at indexes 4 and 10.
            Quant = dr.GetDouble(dr.GetOrdinal("Quant"));
            refDocumentoLinha = dr.GetInt64(dr.GetOrdinal("refDocumentoLinha"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            refArmazem = dr.GetInt64(dr.GetOrdinal("refArmazem"));
            PrecoMedioCusto = dr.GetDecimal(dr.GetOrdinal("PrecoMedioCusto"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Replaces whatever InitFromReader loaded into PC and USR, so the saved row carries
            // the values the database object reports at save time.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Data);
            // Descricao and ExternalID are added as they are, so a null string enters the
            // parameter list as a null object.
            Parameters.Add(Descricao);
            Parameters.Add(ExternalID);
            Parameters.Add(PC);
            Parameters.Add(PrecoUnitario);
            Parameters.Add(Quant);
            Parameters.Add(refDocumentoLinha);
            Parameters.Add(refProduto);
            Parameters.Add(Tipo);
            Parameters.Add(refArmazem);
            Parameters.Add(PrecoMedioCusto);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // An update sends ProdutoIOID and then the thirteen insert values, fourteen entries
            // against thirteen names and types.
            Parameters.Add(ProdutoIOID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // Lists the same columns in the same order as FillParametersInsert, and FillTypes
            // matches them type by type, so adding a column means changing all three together.
            propriedades.AddRange(new[] { "Data", "Descricao", "ExternalID", "PC", "PrecoUnitario", "Quant", "refDocumentoLinha", "refProduto", "Tipo", "refArmazem", "PrecoMedioCusto", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(DateTime), typeof(string), typeof(string), typeof(long), typeof(decimal), typeof(double), typeof(long), typeof(long), typeof(int), typeof(long), typeof(decimal), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Returns Descricao, which is null when that column was DBNull.
            get { return Descricao; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Only an item whose ID is still 0 reports that it cannot be deleted; any other value
            // passes, negatives included.
            return ID != 0;
        }

        public override bool NoError
        {
            get { return true; }
        }

        public override string ErrorMsg()
        {
            return "";
        }
    }
}
