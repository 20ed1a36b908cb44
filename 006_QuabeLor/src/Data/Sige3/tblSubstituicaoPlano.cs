/*
 * Maps a tblSubstituicaoPlano row, a refPlanoOrigem/refPlanoDestino pair with audit columns, to an
 * entity and back. Unlike most of these tables, InitFromReader turns DBNull in the two refs, PC
 * and USR into 0, so a NULL and a stored 0 read the same. FillParametersInsert stamps PC and USR
 * and sends five values; FillParametersUpdate puts the key in front.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblSubstituicaoPlano (padrão em tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblSubstituicaoPlano : DBEntityBase<Sige3Database>
    {
        protected tblSubstituicaoPlano()
        {
        }

        protected tblSubstituicaoPlano(Sige3Database database) : base(database)
        {
        }

        public long SubstituicaoPlanoID { get; set; }
        public long refPlanoOrigem { get; set; }
        public long refPlanoDestino { get; set; }
        public override Deleteds deleted { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }

        public override long ID
        {
            get { return SubstituicaoPlanoID; }
            set { SubstituicaoPlanoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            SubstituicaoPlanoID = dr.GetInt64(dr.GetOrdinal("SubstituicaoPlanoID"));
            // A NULL becomes 0 here, and a later save adds the long 0 rather than a null.
            refPlanoOrigem = dr.IsDBNull(dr.GetOrdinal("refPlanoOrigem")) ? 0 : dr.GetInt64(dr.GetOrdinal("refPlanoOrigem"));
            refPlanoDestino = dr.IsDBNull(dr.GetOrdinal("refPlanoDestino")) ? 0 : dr.GetInt64(dr.GetOrdinal("refPlanoDestino"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            PC = dr.IsDBNull(dr.GetOrdinal("PC")) ? 0 : dr.GetInt64(dr.GetOrdinal("PC"));
            // UPD has no DBNull check, unlike PC and USR.
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.IsDBNull(dr.GetOrdinal("USR")) ? 0 : dr.GetInt64(dr.GetOrdinal("USR"));
            return true;
        }

        /// <summary>
        /// The order is refPlanoOrigem, refPlanoDestino, deleted, PC, USR, matching FillProperties.
        /// PC and USR are overwritten from the database first.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refPlanoOrigem);
            Parameters.Add(refPlanoDestino);
            Parameters.Add((int)deleted);
            Parameters.Add(PC);
            Parameters.Add(USR);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(SubstituicaoPlanoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refPlanoOrigem", "refPlanoDestino", "deleted", "PC", "USR" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(int), typeof(long), typeof(long) });
        }

        public override string DisplayName
        {
            // Shows the key as text, e.g. 12 gives "12".
            get { return SubstituicaoPlanoID.ToString(); }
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
