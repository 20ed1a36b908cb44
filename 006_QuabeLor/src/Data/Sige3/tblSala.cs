/*
 * Maps one tblSala row, with ExternalID, Sala, Nome and a refSalaBloco reference, between a data
 * reader and the ordered parameter lists for insert and update. InitFromReader reads columns by
 * name, mapping NULL strings to null. FillParametersInsert, FillProperties and FillTypes share one
 * column order, and FillParametersUpdate prefixes SalaID. PC and USR are taken from Database on
 * every write.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblSala (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblSala : DBEntityBase<Sige3Database>
    {
        protected tblSala()
        {
        }

        protected tblSala(Sige3Database database) : base(database)
        {
        }

        public long SalaID { get; set; }
        public string ExternalID { get; set; }
        public string Sala { get; set; }
        public string Nome { get; set; }
        public long refSalaBloco { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID is a view onto SalaID, so setting either one changes both.
        /// </summary>
        public override long ID
        {
            get { return SalaID; }
            set { SalaID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            SalaID = dr.GetInt64(dr.GetOrdinal("SalaID"));
            // ExternalID, Sala and Nome may all come back null; refSalaBloco is read with no NULL
            // check.
            ExternalID = dr.IsDBNull(dr.GetOrdinal("ExternalID")) ? null : dr.GetString(dr.GetOrdinal("ExternalID"));
            Sala = dr.IsDBNull(dr.GetOrdinal("Sala")) ? null : dr.GetString(dr.GetOrdinal("Sala"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            refSalaBloco = dr.GetInt64(dr.GetOrdinal("refSalaBloco"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten from Database before each insert and update.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // The order ExternalID, Sala, Nome, refSalaBloco, PC, USR, deleted must match
            // FillProperties and FillTypes; for example refSalaBloco is fourth and typed long in
            // each.
            Parameters.Add(ExternalID);
            Parameters.Add(Sala);
            Parameters.Add(Nome);
            Parameters.Add(refSalaBloco);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // SalaID first, then the seven insert values.
            Parameters.Add(SalaID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "ExternalID", "Sala", "Nome", "refSalaBloco", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(string), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Displays Nome, which is null when the column was NULL.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Only a row with a nonzero ID can be deleted.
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
