/*
 * Maps a tblPOSPaginaPosto row to properties and back for the base entity class. InitFromReader
 * copies each column by name. FillParametersInsert queues six values for a write, and
 * FillParametersUpdate puts the key in front of them. FillProperties and FillTypes list the same
 * six values in the same order, so the three lists line up index by index. The other overrides
 * report every row as valid and updatable, and as deletable once it has a non-zero ID.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblPOSPaginaPosto (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblPOSPaginaPosto : DBEntityBase<Sige3Database>
    {
        protected tblPOSPaginaPosto()
        {
        }

        protected tblPOSPaginaPosto(Sige3Database database) : base(database)
        {
        }

        public long POSPaginaPostoID { get; set; }
        public long refPOSPagina { get; set; }
        public long refPosto { get; set; }
        public int Ordem { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return POSPaginaPostoID; }
            set { POSPaginaPostoID = value; }
        }

        /// <summary>
        /// Columns are located by name, so the order of these reads does not depend on the column
        /// order of the result. No column here is checked for NULL.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            POSPaginaPostoID = dr.GetInt64(dr.GetOrdinal("POSPaginaPostoID"));
            refPOSPagina = dr.GetInt64(dr.GetOrdinal("refPOSPagina"));
            refPosto = dr.GetInt64(dr.GetOrdinal("refPosto"));
            Ordem = dr.GetInt32(dr.GetOrdinal("Ordem"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// PC and USR are replaced from Database before being queued, so values set by a caller
        /// never reach the write, and the entity keeps the refreshed values afterwards.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refPOSPagina);
            Parameters.Add(refPosto);
            Parameters.Add(Ordem);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Update sends seven values: the key, then the six insert values. It also refreshes PC
            // and USR, because it goes through FillParametersInsert.
            Parameters.Add(POSPaginaPostoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refPOSPagina", "refPosto", "Ordem", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(int), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        /// <summary>
        /// An item still holding the default ID 0 cannot be deleted.
        /// </summary>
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
