/*
 * Represents one tblEstablecimento row and moves it between reader rows and parameter lists. The
 * row holds a name, a number, IDMISI, a default refeitorio link, a Defeito flag and ServerName.
 * Reading works by column name. Saving builds ordered value lists that FillProperties and
 * FillTypes describe position by position, and every save first refreshes PC and USR from the
 * database.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblEstablecimento (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblEstablecimento : DBEntityBase<Sige3Database>
    {
        protected tblEstablecimento()
        {
        }

        protected tblEstablecimento(Sige3Database database) : base(database)
        {
        }

        public long EstablecimentoID { get; set; }
        public string Nome { get; set; }
        public int Numero { get; set; }
        public int IDMISI { get; set; }
        public long refRefeitorioDefault { get; set; }
        public bool Defeito { get; set; }
        public string ServerName { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return EstablecimentoID; }
            set { EstablecimentoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            EstablecimentoID = dr.GetInt64(dr.GetOrdinal("EstablecimentoID"));
            // Nome and ServerName are the only columns checked for DBNull, and they become null in
            // that case. Every other column is read without a check and needs a value.
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            Numero = dr.GetInt32(dr.GetOrdinal("Numero"));
            IDMISI = dr.GetInt32(dr.GetOrdinal("IDMISI"));
            refRefeitorioDefault = dr.GetInt64(dr.GetOrdinal("refRefeitorioDefault"));
            // Defeito is read as a boolean and sent back as a bool, which FillTypes records as
            // typeof(bool).
            Defeito = dr.GetBoolean(dr.GetOrdinal("Defeito"));
            ServerName = dr.IsDBNull(dr.GetOrdinal("ServerName")) ? null : dr.GetString(dr.GetOrdinal("ServerName"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // Nome and ServerName may be null here, and they go into the list as null. The nine
            // values run from Nome to deleted, and PC and USR are set from the database just
            // before.
            Parameters.Add(Nome);
            Parameters.Add(Numero);
            Parameters.Add(IDMISI);
            Parameters.Add(refRefeitorioDefault);
            Parameters.Add(Defeito);
            Parameters.Add(ServerName);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Update lists start with EstablecimentoID, so they hold ten values against the nine
            // that FillProperties describes.
            Parameters.Add(EstablecimentoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "Numero", "IDMISI", "refRefeitorioDefault", "Defeito", "ServerName", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(int), typeof(int), typeof(long), typeof(bool), typeof(string), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Returns Nome as read, which is null when the column was DBNull.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Only an object with a nonzero ID reports that it can be deleted.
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
