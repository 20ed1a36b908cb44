/*
 * Maps one row of tblConfigPorteiroPostoLocal, which ties a refPosto to a VisualizacaoTipo and to
 * refRefeitorio and refLocal. Reading goes through InitFromReader by column name. Writing goes
 * through FillParametersInsert, whose values line up index by index with FillProperties and
 * FillTypes, and FillParametersUpdate prepends the key. Each write re-stamps PC and USR from
 * Database.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblConfigPorteiroPostoLocal (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblConfigPorteiroPostoLocal : DBEntityBase<Sige3Database>
    {
        protected tblConfigPorteiroPostoLocal()
        {
        }

        protected tblConfigPorteiroPostoLocal(Sige3Database database) : base(database)
        {
        }

        public long ConfigPorteiroPostoLocalID { get; set; }
        public long refPosto { get; set; }
        public global::QuabeLor.Business.Config.RedeSIGE.Postos.Visualizacao.VisualizacaoTipo Tipo { get; set; }
        public long refRefeitorio { get; set; }
        public long refLocal { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return ConfigPorteiroPostoLocalID; }
            set { ConfigPorteiroPostoLocalID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ConfigPorteiroPostoLocalID = dr.GetInt64(dr.GetOrdinal("ConfigPorteiroPostoLocalID"));
            refPosto = dr.GetInt64(dr.GetOrdinal("refPosto"));
            // Tipo is stored as an int and cast straight to VisualizacaoTipo with no range check,
            // so an int with no matching member still loads as that raw value.
            Tipo = (global::QuabeLor.Business.Config.RedeSIGE.Postos.Visualizacao.VisualizacaoTipo)dr.GetInt32(dr.GetOrdinal("Tipo"));
            refRefeitorio = dr.GetInt64(dr.GetOrdinal("refRefeitorio"));
            refLocal = dr.GetInt64(dr.GetOrdinal("refLocal"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refPosto);
            // Enums go out as int, which matches typeof(int) at the same index in FillTypes. The
            // insert list has seven entries, refPosto through deleted.
            Parameters.Add((int)Tipo);
            Parameters.Add(refRefeitorio);
            Parameters.Add(refLocal);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The update list is the key followed by the seven insert values, eight entries in
            // all; the insert call also re-stamps PC and USR.
            Parameters.Add(ConfigPorteiroPostoLocalID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refPosto", "Tipo", "refRefeitorio", "refLocal", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Tipo is declared as int here, not as its enum type, which matches the (int) cast in
            // FillParametersInsert.
            tipos.AddRange(new[] { typeof(long), typeof(int), typeof(long), typeof(long), typeof(long), typeof(long), typeof(int) });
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
            // Only an object whose ID is non-zero can be deleted; 0 is the long default before a
            // key is assigned.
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
