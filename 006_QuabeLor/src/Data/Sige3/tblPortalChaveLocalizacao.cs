/*
 * Maps one tblPortalChaveLocalizacao row to an object and back. InitFromReader fills the
 * properties from a data reader by column name. FillParametersInsert and FillParametersUpdate
 * build the ordered argument lists for saving. FillProperties and FillTypes describe the same
 * columns, in the same order, as the insert arguments, so all these lists must be changed
 * together. PC and USR are taken from the database on every save, and UPD is read but never sent.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblPortalChaveLocalizacao (ver tblIva.cs): localização (zona) do portal onde se mostram informações.
    /// </summary>
    [Serializable]
    public abstract class tblPortalChaveLocalizacao : DBEntityBase<Sige3Database>
    {
        protected tblPortalChaveLocalizacao()
        {
        }

        protected tblPortalChaveLocalizacao(Sige3Database database) : base(database)
        {
        }

        public long PortalChaveLocalizacaoID { get; set; }
        public string Nome { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return PortalChaveLocalizacaoID; }
            set { PortalChaveLocalizacaoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            PortalChaveLocalizacaoID = dr.GetInt64(dr.GetOrdinal("PortalChaveLocalizacaoID"));
            // Nome is the only column checked for DBNull, and it becomes null; the other columns
            // are read without a null check.
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            // The stored integer is cast straight to Deleteds, and FillParametersInsert casts it
            // back to int, so the value makes a round trip.
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// PC and USR are overwritten with the database's current values before they are added, so
        /// loaded or assigned values never reach the database. The argument order is Nome, PC, USR,
        /// deleted.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Nome);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// The key goes first and the insert arguments follow, so an update carries five values:
        /// ID, Nome, PC, USR, deleted.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(PortalChaveLocalizacaoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        /// <summary>
        /// A new object keeps the default ID of 0, so it reports that it cannot be deleted until an
        /// ID is set, for example by loading a row.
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
