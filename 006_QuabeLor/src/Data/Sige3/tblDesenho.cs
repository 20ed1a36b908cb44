/*
 * Maps a tblDesenho row, which links a refRelatorio and a refID under the type and place codes
 * TipoAsInt and TipoLocalAsInt. InitFromReader reads every column by name with no NULL checks. The
 * insert path sends eight values in a fixed order, and that order must stay aligned with
 * FillProperties and FillTypes. The update path puts DesenhoID in front of the same eight values.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblDesenho (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblDesenho : DBEntityBase<Sige3Database>
    {
        protected tblDesenho()
        {
        }

        protected tblDesenho(Sige3Database database) : base(database)
        {
        }

        public long DesenhoID { get; set; }
        public long refRelatorio { get; set; }
        public long refID { get; set; }
        public int TipoAsInt { get; set; }
        public int TipoLocalAsInt { get; set; }
        public bool PosicaoAntes { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return DesenhoID; }
            set { DesenhoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // None of these columns is checked for NULL, so each one must hold a value. deleted
            // arrives as an int and is cast to Deleteds.
            DesenhoID = dr.GetInt64(dr.GetOrdinal("DesenhoID"));
            refRelatorio = dr.GetInt64(dr.GetOrdinal("refRelatorio"));
            refID = dr.GetInt64(dr.GetOrdinal("refID"));
            TipoAsInt = dr.GetInt32(dr.GetOrdinal("TipoAsInt"));
            TipoLocalAsInt = dr.GetInt32(dr.GetOrdinal("TipoLocalAsInt"));
            PosicaoAntes = dr.GetBoolean(dr.GetOrdinal("PosicaoAntes"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are refreshed from Database each time the list is built, replacing
            // whatever was read from the row.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refRelatorio);
            Parameters.Add(refID);
            Parameters.Add(TipoAsInt);
            Parameters.Add(TipoLocalAsInt);
            Parameters.Add(PosicaoAntes);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The update list has nine entries: DesenhoID first, then refRelatorio, refID,
            // TipoAsInt, TipoLocalAsInt, PosicaoAntes, PC, USR and deleted from the insert list.
            Parameters.Add(DesenhoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refRelatorio", "refID", "TipoAsInt", "TipoLocalAsInt", "PosicaoAntes", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Eight types matching the eight names, position for position. PosicaoAntes is the
            // only bool, and deleted is sent as int.
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(int), typeof(int), typeof(bool), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // The table has no name column, so the display text is the key. For example, ID 42
            // shows as "42".
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // An item whose ID is still the default 0 reports that it cannot be deleted.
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
