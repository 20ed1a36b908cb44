/*
 * Maps one tblFerias row, a named date range that belongs to a tblFeriasPerfil through
 * refFeriasPerfil, to typed properties and back. It also implements ItblFerias, exposing deleted
 * as an int through an explicit member. The read, write-value, name and type methods must keep the
 * same column order.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblFerias (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblFerias : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblFerias
    {
        protected tblFerias()
        {
        }

        protected tblFerias(Sige3Database database) : base(database)
        {
        }

        public long FeriasID { get; set; }
        /// <summary>
        /// Fim and Inicio are stored as given. No check that Inicio is on or before Fim is made
        /// here.
        /// </summary>
        public DateTime Fim { get; set; }
        public DateTime Inicio { get; set; }
        public string Nome { get; set; }
        public long PC { get; set; }
        public long refFeriasPerfil { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// Callers using the interface see deleted as an int. Reads cast the enum to int and writes
        /// cast back, so setting 1 through ItblFerias gives (Deleteds)1 on the class property.
        /// </summary>
        int global::QuabeLor.Business.ItblFerias.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        public override long ID
        {
            get { return FeriasID; }
            set { FeriasID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // Columns are looked up by name. Only Nome is null-checked.
            FeriasID = dr.GetInt64(dr.GetOrdinal("FeriasID"));
            Fim = dr.GetDateTime(dr.GetOrdinal("Fim"));
            Inicio = dr.GetDateTime(dr.GetOrdinal("Inicio"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            refFeriasPerfil = dr.GetInt64(dr.GetOrdinal("refFeriasPerfil"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR come from the database at write time, replacing any value set on the
            // object.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // Fim comes before Inicio here, as it does in FillProperties and FillTypes. Keep the
            // three lists in the same order.
            Parameters.Add(Fim);
            Parameters.Add(Inicio);
            Parameters.Add(Nome);
            Parameters.Add(PC);
            Parameters.Add(refFeriasPerfil);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key comes before the seven insert values, so an update has eight values.
            Parameters.Add(FeriasID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Fim", "Inicio", "Nome", "PC", "refFeriasPerfil", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(DateTime), typeof(DateTime), typeof(string), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Returns Nome, which is null when the column was null.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Rows with ID 0 cannot be deleted.
            return ID != 0;
        }

        public override bool NoError
        {
            // No validation is done; always true.
            get { return true; }
        }

        public override string ErrorMsg()
        {
            return "";
        }
    }
}
