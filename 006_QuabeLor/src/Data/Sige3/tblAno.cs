/*
 * Maps one tblAno row to properties and back. InitFromReader fills the properties from a reader by
 * column name; FillParametersInsert produces the ordered value list for an insert, and
 * FillParametersUpdate reuses it behind the ID. FillProperties and FillTypes describe that same
 * insert list by name and type, so all three must keep the same order and count. UPD is read but
 * never sent.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblAno (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblAno : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblAno
    {
        protected tblAno()
        {
        }

        protected tblAno(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public string Nome { get; set; }
        public long PC { get; set; }
        public long refAnoLectivo { get; set; }
        public long refCiclo { get; set; }
        public string ExternalID { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// Any deleted value other than Deleteds.Ok reads as true; setting true always stores
        /// Deleteds.Deleted.
        /// </summary>
        public bool Deleted
        {
            get { return deleted != Deleteds.Ok; }
            set { deleted = (value ? Deleteds.Deleted : Deleteds.Ok); }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            // Only the string columns are checked for NULL; a NULL Nome becomes null.
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            refAnoLectivo = dr.GetInt64(dr.GetOrdinal("refAnoLectivo"));
            refCiclo = dr.GetInt64(dr.GetOrdinal("refCiclo"));
            ExternalID = dr.IsDBNull(dr.GetOrdinal("ExternalID")) ? null : dr.GetString(dr.GetOrdinal("ExternalID"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            // The int is cast to Deleteds without a range check.
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are replaced from Database before being added, so the object keeps the
            // values that were sent even if the write later fails.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Nome);
            Parameters.Add(PC);
            Parameters.Add(refAnoLectivo);
            Parameters.Add(refCiclo);
            Parameters.Add(ExternalID);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Update parameters are the ID followed by the full insert list, e.g. ID 7 then Nome,
            // PC, and so on through deleted, eight values in all.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "PC", "refAnoLectivo", "refCiclo", "ExternalID", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(long), typeof(long), typeof(long), typeof(string), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Null when the Nome column was NULL.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // An object whose ID is still the default 0 reports it cannot be deleted.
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
