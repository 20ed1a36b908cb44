/*
 * Maps a tblPOSPaginaPontoEntrega row, which pairs a refPOSPagina with a refPontoEntrega, onto an
 * abstract entity. InitFromReader reads the columns by name. FillParametersInsert, FillProperties
 * and FillTypes list the five writable columns in one shared order, and updates send the key
 * first. PC and USR are taken from the Database whenever parameters are built, and UPD is read but
 * never sent.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblPOSPaginaPontoEntrega (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblPOSPaginaPontoEntrega : DBEntityBase<Sige3Database>
    {
        protected tblPOSPaginaPontoEntrega()
        {
        }

        protected tblPOSPaginaPontoEntrega(Sige3Database database) : base(database)
        {
        }

        public long POSPaginaPontoEntregaID { get; set; }
        public long refPOSPagina { get; set; }
        public long refPontoEntrega { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return POSPaginaPontoEntregaID; }
            set { POSPaginaPontoEntregaID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            POSPaginaPontoEntregaID = dr.GetInt64(dr.GetOrdinal("POSPaginaPontoEntregaID"));
            refPOSPagina = dr.GetInt64(dr.GetOrdinal("refPOSPagina"));
            refPontoEntrega = dr.GetInt64(dr.GetOrdinal("refPontoEntrega"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            // deleted is held as an int in the row and cast to Deleteds.
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // These two assignments change the entity itself, so after an insert or update PC and
            // USR hold the Database values, not the ones a caller set.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refPOSPagina);
            Parameters.Add(refPontoEntrega);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The update values are the key and then the five insert values, six in all.
            Parameters.Add(POSPaginaPontoEntregaID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refPOSPagina", "refPontoEntrega", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // With no name column, the display text is the key: for example, ID 15 shows as "15".
            get { return ID.ToString(); }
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
            // No checks are made: NoError is always true and this message is always empty.
            return "";
        }
    }
}
