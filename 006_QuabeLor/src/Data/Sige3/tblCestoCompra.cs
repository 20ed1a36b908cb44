/*
 * Maps a purchase row, with the buyer reference, a date, Doc and QuemAutorizou, between the reader
 * and parameter lists. InitFromReader reads every column, and FillParametersInsert writes the
 * non-key values with PC and USR from Database. FillParametersUpdate puts CestoCompraID in front,
 * and FillProperties and FillTypes describe the written values in the same order.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblCestoCompra: compra autorizada de um utilizador (cesto de compras) (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblCestoCompra : DBEntityBase<Sige3Database>
    {
        protected tblCestoCompra()
        {
        }

        protected tblCestoCompra(Sige3Database database) : base(database)
        {
        }

        public long CestoCompraID { get; set; }
        public long refUtilizadorComprou { get; set; }
        public DateTime Data { get; set; }
        public string Doc { get; set; }
        public string QuemAutorizou { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// Reads and writes CestoCompraID, so base code using ID and the table's own key column
        /// stay in step.
        /// </summary>
        public override long ID
        {
            get { return CestoCompraID; }
            set { CestoCompraID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            CestoCompraID = dr.GetInt64(dr.GetOrdinal("CestoCompraID"));
            refUtilizadorComprou = dr.GetInt64(dr.GetOrdinal("refUtilizadorComprou"));
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            // Doc and QuemAutorizou are the only columns checked for DBNull and come back as null;
            // Data and the rest are read with no check.
            Doc = dr.IsDBNull(dr.GetOrdinal("Doc")) ? null : dr.GetString(dr.GetOrdinal("Doc"));
            QuemAutorizou = dr.IsDBNull(dr.GetOrdinal("QuemAutorizou")) ? null : dr.GetString(dr.GetOrdinal("QuemAutorizou"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are taken from Database on every insert and also on update, since
            // FillParametersUpdate calls this; UPD is read but not written.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refUtilizadorComprou);
            Parameters.Add(Data);
            Parameters.Add(Doc);
            Parameters.Add(QuemAutorizou);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The update list is CestoCompraID, refUtilizadorComprou, Data, Doc, QuemAutorizou,
            // PC, USR and deleted, eight values.
            Parameters.Add(CestoCompraID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refUtilizadorComprou", "Data", "Doc", "QuemAutorizou", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(DateTime), typeof(string), typeof(string), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Returns Doc, which is null when the column was DBNull.
            get { return Doc; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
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
