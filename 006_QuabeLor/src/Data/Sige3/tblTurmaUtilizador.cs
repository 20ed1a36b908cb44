/*
 * Maps a tblTurmaUtilizador row to properties and back on a Sige3Database and exposes it through
 * ItblTurmaUtilizador. The row links a refUtilizador to a refTurma and has an optional ExternalID.
 * Reads go by column name. Writes build four ordered values, with ID in front for updates, and no
 * audit columns are stamped.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblTurmaUtilizador (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblTurmaUtilizador : DBEntityBase<Sige3Database>, global::QuabeLor.Business.Turmas.Data.ItblTurmaUtilizador
    {
        protected tblTurmaUtilizador()
        {
        }

        protected tblTurmaUtilizador(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Unlike the other rows, the key is the ID property itself, filled from a column literally
        /// named ID.
        /// </summary>
        public override long ID { get; set; }
        public long refUtilizador { get; set; }
        public long refTurma { get; set; }
        public string ExternalID { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            refTurma = dr.GetInt64(dr.GetOrdinal("refTurma"));
            // ExternalID maps NULL to null, while the two references are read as plain longs.
            ExternalID = dr.IsDBNull(dr.GetOrdinal("ExternalID")) ? null : dr.GetString(dr.GetOrdinal("ExternalID"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Nothing is read from Database here, because the table has no PC or USR column.
            Parameters.Add(refUtilizador);
            Parameters.Add(refTurma);
            Parameters.Add(ExternalID);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // An update sends five values: ID, refUtilizador, refTurma, ExternalID, and deleted as
            // an int.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refUtilizador", "refTurma", "ExternalID", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(string), typeof(int) });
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
            // Zero is the default ID, so a new link reports that it cannot be deleted.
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
