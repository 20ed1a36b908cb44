/*
 * Maps a row of tblLastImport, holding one date per record, to an object and back. InitFromReader
 * reads the columns by name. The insert filler sends Data, deleted, PC and USR. The update filler
 * sends the ID first and then the same four values. FillProperties and FillTypes describe those
 * four columns in that order.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblLastImport (padrão em tblIva.cs): a data da última exportação ou importação de cada integração (registo 1: utilizadores, 2: clientes, para o Primavera).
    /// </summary>
    [Serializable]
    public abstract class tblLastImport : DBEntityBase<Sige3Database>
    {
        protected tblLastImport()
        {
        }

        protected tblLastImport(Sige3Database database) : base(database)
        {
        }

        public long LastImportID { get; set; }
        public DateTime Data { get; set; }
        public override Deleteds deleted { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }

        public override long ID
        {
            get { return LastImportID; }
            set { LastImportID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            LastImportID = dr.GetInt64(dr.GetOrdinal("LastImportID"));
            // Data is read without a null check, so every row must hold a date.
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are stamped from the database object before being added, replacing the
            // entity's own values.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Data);
            // Here deleted comes second, before PC and USR, unlike the other tables where it is
            // last. FillProperties and FillTypes follow this same order.
            Parameters.Add((int)deleted);
            Parameters.Add(PC);
            Parameters.Add(USR);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The update list is LastImportID, Data, deleted, PC, USR, five values.
            Parameters.Add(LastImportID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Data", "deleted", "PC", "USR" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(DateTime), typeof(int), typeof(long), typeof(long) });
        }

        public override string DisplayName
        {
            // The date is formatted with DateTime.ToString(), so the text follows the current
            // culture.
            get { return Data.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // No deletion while the ID is 0.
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
