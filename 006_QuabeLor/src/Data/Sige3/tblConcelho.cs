/*
 * Maps a tblConcelho row, with refDistrito as its reference, and exposes it through ItblConcelho.
 * InitFromReader loads the row, and the FillParameters methods build the positional save
 * arguments. FillProperties and FillTypes name and type the insert columns in the same order as
 * those arguments. PC and USR are set from the database on every save; UPD is only read.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblConcelho (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblConcelho : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblConcelho
    {
        protected tblConcelho()
        {
        }

        protected tblConcelho(Sige3Database database) : base(database)
        {
        }

        public long ConcelhoID { get; set; }
        public string Descricao { get; set; }
        public long PC { get; set; }
        public long refDistrito { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// Explicit interface member that presents deleted as an int. Reading casts the enum to
        /// int, and writing casts the int back without checking it.
        /// </summary>
        int global::QuabeLor.Business.ItblConcelho.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        public override long ID
        {
            get { return ConcelhoID; }
            set { ConcelhoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ConcelhoID = dr.GetInt64(dr.GetOrdinal("ConcelhoID"));
            Descricao = dr.IsDBNull(dr.GetOrdinal("Descricao")) ? null : dr.GetString(dr.GetOrdinal("Descricao"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            refDistrito = dr.GetInt64(dr.GetOrdinal("refDistrito"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Both values are refreshed before being queued, so the values loaded by
            // InitFromReader are not the ones that get saved.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Descricao);
            Parameters.Add(PC);
            // refDistrito is passed after PC, matching its place in FillProperties and FillTypes.
            // Moving one without the others would misalign names, types and values.
            Parameters.Add(refDistrito);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key comes first, so an update sends [ConcelhoID, Descricao, PC, refDistrito,
            // USR, (int)deleted].
            Parameters.Add(ConcelhoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Descricao", "PC", "refDistrito", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return Descricao; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // An instance with ID 0 cannot be deleted.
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
