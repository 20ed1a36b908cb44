/*
 * Maps a tblDisciplina row: Nome, Sigla, two int colours, and two external identifiers, ExternalID
 * and E360ID. InitFromReader reads by column name and turns NULL into null for the four string
 * columns only. FillParametersInsert sends nine positional values aligned with FillProperties and
 * FillTypes, after refreshing PC and USR from Database. FillParametersUpdate prepends DisciplinaID
 * to those values.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblDisciplina (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblDisciplina : DBEntityBase<Sige3Database>
    {
        protected tblDisciplina()
        {
        }

        protected tblDisciplina(Sige3Database database) : base(database)
        {
        }

        public long DisciplinaID { get; set; }
        public string Nome { get; set; }
        public string Sigla { get; set; }
        public int CorTexto { get; set; }
        public int CorFundo { get; set; }
        public string ExternalID { get; set; }
        public string E360ID { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return DisciplinaID; }
            set { DisciplinaID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            DisciplinaID = dr.GetInt64(dr.GetOrdinal("DisciplinaID"));
            // Nome, Sigla, ExternalID and E360ID may be NULL and become null. CorTexto, CorFundo
            // and the remaining columns are read without a check and must hold values.
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            Sigla = dr.IsDBNull(dr.GetOrdinal("Sigla")) ? null : dr.GetString(dr.GetOrdinal("Sigla"));
            CorTexto = dr.GetInt32(dr.GetOrdinal("CorTexto"));
            CorFundo = dr.GetInt32(dr.GetOrdinal("CorFundo"));
            ExternalID = dr.IsDBNull(dr.GetOrdinal("ExternalID")) ? null : dr.GetString(dr.GetOrdinal("ExternalID"));
            E360ID = dr.IsDBNull(dr.GetOrdinal("E360ID")) ? null : dr.GetString(dr.GetOrdinal("E360ID"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Building the list overwrites PC and USR on the item with the bound database's
            // values.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Nome);
            Parameters.Add(Sigla);
            Parameters.Add(CorTexto);
            Parameters.Add(CorFundo);
            // ExternalID and E360ID are added as they stand and can be null when their columns
            // were NULL.
            Parameters.Add(ExternalID);
            Parameters.Add(E360ID);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Update sends ten values: DisciplinaID, Nome, Sigla, CorTexto, CorFundo, ExternalID,
            // E360ID, PC, USR, deleted.
            Parameters.Add(DisciplinaID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "Sigla", "CorTexto", "CorFundo", "ExternalID", "E360ID", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Four of the nine types are string, at positions one, two, five and six, pairing with
            // Nome, Sigla, ExternalID and E360ID.
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(int), typeof(int), typeof(string), typeof(string), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Null when the Nome column was NULL, so display code must handle a missing name.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // An item still holding the default ID of 0 reports that it cannot be deleted.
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
