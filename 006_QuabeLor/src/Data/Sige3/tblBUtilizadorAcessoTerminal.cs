/*
 * Maps a tblBUtilizadorAcessoTerminal row to an object and back. The row ties refUtilizadorID,
 * refTerminalID and refPerfilAcessoID to a NivelAdmin value. InitFromReader reads every column by
 * name with no DBNull checks, because no column here is treated as nullable. FillParametersInsert
 * produces seven values in the order named by FillProperties and typed by FillTypes, and
 * FillParametersUpdate puts the key in front of them. PC and USR are reassigned from the database
 * object on every write.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblBUtilizadorAcessoTerminal (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblBUtilizadorAcessoTerminal : DBEntityBase<Sige3Database>
    {
        /// <summary>
        /// This constructor gets no database; the matching list supplies one later through
        /// CreateDatabase.
        /// </summary>
        protected tblBUtilizadorAcessoTerminal()
        {
        }

        protected tblBUtilizadorAcessoTerminal(Sige3Database database) : base(database)
        {
        }

        public long UtilizadorAcessoTerminalID { get; set; }
        public long refUtilizadorID { get; set; }
        public long refTerminalID { get; set; }
        public long refPerfilAcessoID { get; set; }
        public int NivelAdmin { get; set; }
        public long PC { get; set; }
        public long USR { get; set; }
        public DateTime UPD { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID reads and writes UtilizadorAcessoTerminalID, so the two never differ.
        /// </summary>
        public override long ID
        {
            get { return UtilizadorAcessoTerminalID; }
            set { UtilizadorAcessoTerminalID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            UtilizadorAcessoTerminalID = dr.GetInt64(dr.GetOrdinal("UtilizadorAcessoTerminalID"));
            refUtilizadorID = dr.GetInt64(dr.GetOrdinal("refUtilizadorID"));
            refTerminalID = dr.GetInt64(dr.GetOrdinal("refTerminalID"));
            refPerfilAcessoID = dr.GetInt64(dr.GetOrdinal("refPerfilAcessoID"));
            NivelAdmin = dr.GetInt32(dr.GetOrdinal("NivelAdmin"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            // The int is cast to Deleteds without checking that it names a defined member.
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Set on the entity before being added, so after a save the object shows the current
            // PC and USR rather than the ones it was read with.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refUtilizadorID);
            Parameters.Add(refTerminalID);
            Parameters.Add(refPerfilAcessoID);
            Parameters.Add(NivelAdmin);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key first, then the seven insert values, eight parameters for an update.
            Parameters.Add(UtilizadorAcessoTerminalID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // The positions here match FillTypes and FillParametersInsert; for example, index 3 is
            // "NivelAdmin", typeof(int) and NivelAdmin.
            propriedades.AddRange(new[] { "refUtilizadorID", "refTerminalID", "refPerfilAcessoID", "NivelAdmin", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(int), typeof(long), typeof(long), typeof(int) });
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
            // A new object keeps the default ID of 0 and so reports that it cannot be deleted.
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
