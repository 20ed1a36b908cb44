/*
 * Maps a tblTurmaCiclo row, which holds only a key, Nome, E360ID and deleted, to properties and
 * back on a Sige3Database, and exposes it through the ItblTurmaCiclo interface. Reading goes by
 * column name. Writing builds three ordered values, with the key put in front for updates.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblTurmaCiclo (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblTurmaCiclo : DBEntityBase<Sige3Database>, global::QuabeLor.Business.Turmas.Data.ItblTurmaCiclo
    {
        protected tblTurmaCiclo()
        {
        }

        protected tblTurmaCiclo(Sige3Database database) : base(database)
        {
        }

        public long TurmaCicloID { get; set; }
        public string Nome { get; set; }
        public string E360ID { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return TurmaCicloID; }
            set { TurmaCicloID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            TurmaCicloID = dr.GetInt64(dr.GetOrdinal("TurmaCicloID"));
            // Both text columns map NULL to null.
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            E360ID = dr.IsDBNull(dr.GetOrdinal("E360ID")) ? null : dr.GetString(dr.GetOrdinal("E360ID"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // This table has no PC, USR or UPD columns, so nothing is stamped from Database and
            // the entity is left unchanged, unlike the stamped Sige3 rows.
            Parameters.Add(Nome);
            Parameters.Add(E360ID);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // An update sends TurmaCicloID, Nome, E360ID, and deleted as an int.
            Parameters.Add(TurmaCicloID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "E360ID", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(int) });
        }

        public override string DisplayName
        {
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // The default ID of 0 means the row reports that it cannot be deleted.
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
