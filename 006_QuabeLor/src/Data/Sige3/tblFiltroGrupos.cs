/*
 * Maps a tblFiltroGrupos row, which pairs a refFiltroGrupo with a refFiltro and a Campo, to an
 * object and back. InitFromReader reads columns by name. FillParametersInsert produces the
 * positional values for an insert, and FillParametersUpdate prefixes them with FiltroGruposID.
 * FillProperties and FillTypes list the same six entries by name and type in the same order.
 * tblFiltroGruposList.SelectByGrupo loads these rows for one refFiltroGrupo.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblFiltroGrupos (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblFiltroGrupos : DBEntityBase<Sige3Database>
    {
        protected tblFiltroGrupos()
        {
        }

        protected tblFiltroGrupos(Sige3Database database) : base(database)
        {
        }

        public long FiltroGruposID { get; set; }
        public long refFiltroGrupo { get; set; }
        public long refFiltro { get; set; }
        public string Campo { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return FiltroGruposID; }
            set { FiltroGruposID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            FiltroGruposID = dr.GetInt64(dr.GetOrdinal("FiltroGruposID"));
            refFiltroGrupo = dr.GetInt64(dr.GetOrdinal("refFiltroGrupo"));
            refFiltro = dr.GetInt64(dr.GetOrdinal("refFiltro"));
            // Campo is the only column checked for DBNull; a NULL there becomes a null string.
            Campo = dr.IsDBNull(dr.GetOrdinal("Campo")) ? null : dr.GetString(dr.GetOrdinal("Campo"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// PC and USR are replaced by the current Database values each time this runs, including
        /// during an update, since FillParametersUpdate calls it. UPD is read but never sent.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refFiltroGrupo);
            Parameters.Add(refFiltro);
            Parameters.Add(Campo);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(FiltroGruposID);
            FillParametersInsert(Parameters);
        }

        /// <summary>
        /// Names must match FillParametersInsert position by position: refFiltroGrupo, refFiltro,
        /// Campo, PC, USR, deleted. FillTypes gives long, long, string, long, long, int for the
        /// same slots.
        /// </summary>
        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refFiltroGrupo", "refFiltro", "Campo", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(string), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // No text column is used here, so the key is shown instead: ID 42 displays as "42".
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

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
