/*
 * Maps one tblBActualizar row to and from the database; the row holds a terminal reference and
 * four separate DateTime stamps. InitFromReader fills the properties by column name.
 * FillParametersInsert and FillParametersUpdate build ordered value lists whose positions match
 * the names in FillProperties and the types in FillTypes. Building either list first overwrites PC
 * and USR from the database object.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblBActualizar (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblBActualizar : DBEntityBase<Sige3Database>
    {
        protected tblBActualizar()
        {
        }

        protected tblBActualizar(Sige3Database database) : base(database)
        {
        }

        public long BActualizarID { get; set; }
        public long refTerminal { get; set; }
        public DateTime LogAcessoUPD { get; set; }
        public DateTime RefreshutilizadoresUPD { get; set; }
        public DateTime UtilizadorTransferUPD { get; set; }
        public DateTime FeriadoUPD { get; set; }
        public long PC { get; set; }
        public long USR { get; set; }
        public DateTime UPD { get; set; }
        /// <summary>
        /// deleted is stored as an int column: InitFromReader casts it to Deleteds, and the writers
        /// cast it back to int.
        /// </summary>
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID is an alias for BActualizarID, so setting one sets the other; a default instance has
        /// ID 0.
        /// </summary>
        public override long ID
        {
            get { return BActualizarID; }
            set { BActualizarID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // Columns are looked up by name, so their order in the result set does not matter;
            // none of them is null-checked here.
            BActualizarID = dr.GetInt64(dr.GetOrdinal("BActualizarID"));
            refTerminal = dr.GetInt64(dr.GetOrdinal("refTerminal"));
            LogAcessoUPD = dr.GetDateTime(dr.GetOrdinal("LogAcessoUPD"));
            RefreshutilizadoresUPD = dr.GetDateTime(dr.GetOrdinal("RefreshutilizadoresUPD"));
            UtilizadorTransferUPD = dr.GetDateTime(dr.GetOrdinal("UtilizadorTransferUPD"));
            FeriadoUPD = dr.GetDateTime(dr.GetOrdinal("FeriadoUPD"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are refreshed from Database before being added, so building parameters
            // changes the object itself. The eight values follow the order of FillProperties and
            // FillTypes; UPD and the key are not sent.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refTerminal);
            Parameters.Add(LogAcessoUPD);
            Parameters.Add(RefreshutilizadoresUPD);
            Parameters.Add(UtilizadorTransferUPD);
            Parameters.Add(FeriadoUPD);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Puts BActualizarID first and then reuses the insert list, so an update gets nine
            // values; for example, ID 7 is followed by refTerminal and the rest.
            Parameters.Add(BActualizarID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refTerminal", "LogAcessoUPD", "RefreshutilizadoresUPD", "UtilizadorTransferUPD", "FeriadoUPD", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(DateTime), typeof(DateTime), typeof(DateTime), typeof(DateTime), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Only a row with a nonzero ID can be deleted, so a new instance whose ID is still 0
            // cannot.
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
