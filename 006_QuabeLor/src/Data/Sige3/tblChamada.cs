/*
 * Maps a tblChamada row to an object and back. InitFromReader fills it from a data reader, and
 * FillParametersInsert and FillParametersUpdate produce ordered parameter values. FillProperties
 * and FillTypes give the names and types in the same order. Each row links refAcompanhado,
 * refAcompanhante and refAcessoPonto with a Finalizado value and a DataChamada. PC and USR are
 * stamped from Database on every save, and UPD is only read.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblChamada: the calls to an escort when an accompanied visitor is identified at an access point (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblChamada : DBEntityBase<Sige3Database>
    {
        protected tblChamada()
        {
        }

        protected tblChamada(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Unlike the other tables here, the key column is itself named ID, so ID is an ordinary
        /// auto-property rather than an alias.
        /// </summary>
        public override long ID { get; set; }
        public long refAcompanhado { get; set; }
        public long refAcompanhante { get; set; }
        public long refAcessoPonto { get; set; }
        /// <summary>
        /// Finalizado is an int, not a bool, and is read and sent as that integer unchanged.
        /// </summary>
        public int Finalizado { get; set; }
        public DateTime DataChamada { get; set; }
        public long PC { get; set; }
        public long USR { get; set; }
        public DateTime UPD { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// Each column is looked up by name, so the order of these reads does not need to match the
        /// column order; no column is checked for DBNull.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            refAcompanhado = dr.GetInt64(dr.GetOrdinal("refAcompanhado"));
            refAcompanhante = dr.GetInt64(dr.GetOrdinal("refAcompanhante"));
            refAcessoPonto = dr.GetInt64(dr.GetOrdinal("refAcessoPonto"));
            Finalizado = dr.GetInt32(dr.GetOrdinal("Finalizado"));
            DataChamada = dr.GetDateTime(dr.GetOrdinal("DataChamada"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// Eight values are sent, refAcompanhado first and deleted last as an int. ID and UPD are
        /// not part of an insert.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refAcompanhado);
            Parameters.Add(refAcompanhante);
            Parameters.Add(refAcessoPonto);
            Parameters.Add(Finalizado);
            Parameters.Add(DataChamada);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// The update list is ID followed by the eight insert values, nine in all, and PC and USR
        /// are restamped as well.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        /// <summary>
        /// The eight names match the FillParametersInsert order one for one. FillTypes gives long,
        /// long, long, int, DateTime, long, long, int in the same positions.
        /// </summary>
        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refAcompanhado", "refAcompanhante", "refAcessoPonto", "Finalizado", "DataChamada", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(int), typeof(DateTime), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        /// <summary>
        /// A new object still has ID 0, so it cannot be deleted.
        /// </summary>
        public override bool CanDelete()
        {
            return ID != 0;
        }

        /// <summary>
        /// There is no validation: NoError is always true and ErrorMsg returns an empty string.
        /// </summary>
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
