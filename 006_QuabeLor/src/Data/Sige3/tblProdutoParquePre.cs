/*
 * Maps one tblProdutoParquePre row to properties and back. InitFromReader reads all ten columns
 * with no DBNull checks, including both dates. The three Fill methods describe the same eight
 * columns in one shared order, and FillParametersUpdate prefixes the ProdutoParquePreID key. PC
 * and USR are restamped from the database object on each save, while UPD is read but never sent.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblProdutoParquePre (pre-paid car-park access a product gives: access rule, days or a date range; escrita à mão, ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblProdutoParquePre : DBEntityBase<Sige3Database>
    {
        protected tblProdutoParquePre()
        {
        }

        protected tblProdutoParquePre(Sige3Database database) : base(database)
        {
        }

        public long ProdutoParquePreID { get; set; }
        public long refProduto { get; set; }
        public long refRegra { get; set; }
        /// <summary>
        /// Dias and the DataInicio/DataFim pair are all stored together; nothing here checks that
        /// DataFim is not before DataInicio or chooses one form over the other.
        /// </summary>
        public int Dias { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime DataFim { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return ProdutoParquePreID; }
            set { ProdutoParquePreID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ProdutoParquePreID = dr.GetInt64(dr.GetOrdinal("ProdutoParquePreID"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            refRegra = dr.GetInt64(dr.GetOrdinal("refRegra"));
            Dias = dr.GetInt32(dr.GetOrdinal("Dias"));
            // Both dates are read with GetDateTime and no DBNull check, so the code has no path
            // for a row without them.
            DataInicio = dr.GetDateTime(dr.GetOrdinal("DataInicio"));
            DataFim = dr.GetDateTime(dr.GetOrdinal("DataFim"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Overwrites any PC and USR loaded earlier, on update as well as insert, since
            // FillParametersUpdate calls this method.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refProduto);
            Parameters.Add(refRegra);
            Parameters.Add(Dias);
            // The two dates sit at indexes 3 and 4, matching the two typeof(DateTime) entries in
            // FillTypes; moving one means moving its name and type too.
            Parameters.Add(DataInicio);
            Parameters.Add(DataFim);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // An update sends nine entries: ProdutoParquePreID, then the eight insert values in
            // the same order.
            Parameters.Add(ProdutoParquePreID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refProduto", "refRegra", "Dias", "DataInicio", "DataFim", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(int), typeof(DateTime), typeof(DateTime), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // The display name is the key as text, "0" until an ID is set.
            get { return ProdutoParquePreID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Only a zero ID blocks deletion.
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
