/*
 * Holds one read-only row of the shower controller dashboard. InitFromReader fills it, and every
 * write path is turned off. The parameter, property and type lists stay empty, and CanUpdate and
 * CanDelete both return false, so the entity is only ever loaded.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Painel dos controladores de chuveiros (ver tblIva.cs): só de leitura, sem tabela própria; tblChuveirosDashboard_SelectAll
    /// junta cada controlador (ID, Nomec, estado satus, Tempo) ao seu gateway (Nomeg).
    /// </summary>
    [Serializable]
    public abstract class tblChuveirosDashboard : DBEntityBase<Sige3Database>
    {
        protected tblChuveirosDashboard()
        {
        }

        protected tblChuveirosDashboard(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Unlike the table entities, ID here is its own stored value, filled straight from the ID
        /// column.
        /// </summary>
        public override long ID { get; set; }
        public string Nomeg { get; set; }
        public string Nomec { get; set; }
        public int satus { get; set; }
        public int Tempo { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            // Only the two names may be null; satus, Tempo and deleted are read as plain integers.
            Nomeg = dr.IsDBNull(dr.GetOrdinal("Nomeg")) ? null : dr.GetString(dr.GetOrdinal("Nomeg"));
            Nomec = dr.IsDBNull(dr.GetOrdinal("Nomec")) ? null : dr.GetString(dr.GetOrdinal("Nomec"));
            satus = dr.GetInt32(dr.GetOrdinal("satus"));
            Tempo = dr.GetInt32(dr.GetOrdinal("Tempo"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// Left empty, in line with CanUpdate and CanDelete returning false; FillProperties and
        /// FillTypes add nothing either.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
        }

        public override string DisplayName
        {
            // Rows are shown by Nomec, which is null when that column is null.
            get { return Nomec; }
        }

        public override bool CanUpdate()
        {
            return false;
        }

        public override bool CanDelete()
        {
            return false;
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
