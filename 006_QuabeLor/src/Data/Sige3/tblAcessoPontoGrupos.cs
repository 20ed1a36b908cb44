/*
 * Holds one tblAcessoPontoGrupos row, a link between an access point (refAcessoPonto) and a group
 * (refAcessoPontoGrupo), and converts it between a reader row and positional parameters.
 * InitFromReader copies columns by name. The insert values, property names and types are parallel
 * five-entry lists that must keep one order, and updates put the key first. PC and USR come from
 * the attached database at each write.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblAcessoPontoGrupos (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblAcessoPontoGrupos : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblAcessoPontoGrupos
    {
        protected tblAcessoPontoGrupos()
        {
        }

        protected tblAcessoPontoGrupos(Sige3Database database) : base(database)
        {
        }

        public long AcessoPontoGruposID { get; set; }
        public long PC { get; set; }
        public long refAcessoPonto { get; set; }
        public long refAcessoPontoGrupo { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// Gives the business interface an int view of deleted. The enum cast passes any int
        /// through unchecked.
        /// </summary>
        int global::QuabeLor.Business.ItblAcessoPontoGrupos.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        public override long ID
        {
            get { return AcessoPontoGruposID; }
            set { AcessoPontoGruposID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // No column here is checked for DBNull, so every one must hold a value.
            AcessoPontoGruposID = dr.GetInt64(dr.GetOrdinal("AcessoPontoGruposID"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            refAcessoPonto = dr.GetInt64(dr.GetOrdinal("refAcessoPonto"));
            refAcessoPontoGrupo = dr.GetInt64(dr.GetOrdinal("refAcessoPontoGrupo"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // The stamp is applied before PC is queued as the first parameter, so that parameter
            // is always the database's PC, never a value set by the caller.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(PC);
            Parameters.Add(refAcessoPonto);
            Parameters.Add(refAcessoPontoGrupo);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Six values result: the key, then PC, refAcessoPonto, refAcessoPontoGrupo, USR and
            // deleted.
            Parameters.Add(AcessoPontoGruposID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "PC", "refAcessoPonto", "refAcessoPontoGrupo", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // The row has no name column, so the display text is the key in decimal. For example,
            // ID 42 shows as "42".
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
