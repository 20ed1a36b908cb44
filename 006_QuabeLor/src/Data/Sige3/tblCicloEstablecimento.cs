/*
 * Maps a tblCicloEstablecimento row, which links refEstablecimento and refTurmaCiclo with a CAE
 * value. InitFromReader loads all columns from a reader, and the FillParameters methods produce
 * the ordered save arguments. FillProperties and FillTypes describe the insert columns by name and
 * type in that same order. PC and USR are taken from the database at save time; UPD is read but
 * never written.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblCicloEstablecimento (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblCicloEstablecimento : DBEntityBase<Sige3Database>
    {
        protected tblCicloEstablecimento()
        {
        }

        protected tblCicloEstablecimento(Sige3Database database) : base(database)
        {
        }

        public long CicloEstablecimentoID { get; set; }
        public long refEstablecimento { get; set; }
        public long refTurmaCiclo { get; set; }
        public string CAE { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID forwards to CicloEstablecimentoID, so base-class code and this class share one key.
        /// </summary>
        public override long ID
        {
            get { return CicloEstablecimentoID; }
            set { CicloEstablecimentoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            CicloEstablecimentoID = dr.GetInt64(dr.GetOrdinal("CicloEstablecimentoID"));
            refEstablecimento = dr.GetInt64(dr.GetOrdinal("refEstablecimento"));
            refTurmaCiclo = dr.GetInt64(dr.GetOrdinal("refTurmaCiclo"));
            // CAE is the only column checked for null; the two references and the audit fields are
            // read as non-null values.
            CAE = dr.IsDBNull(dr.GetOrdinal("CAE")) ? null : dr.GetString(dr.GetOrdinal("CAE"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten from the database before they are queued, on both insert
            // and update.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refEstablecimento);
            Parameters.Add(refTurmaCiclo);
            Parameters.Add(CAE);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Update arguments are the key followed by the six insert arguments, seven in all.
            Parameters.Add(CicloEstablecimentoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // Six names, matching the six insert arguments and the six types in FillTypes position
            // by position.
            propriedades.AddRange(new[] { "refEstablecimento", "refTurmaCiclo", "CAE", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(string), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // No descriptive column is used, so the key is shown: ID 42 displays as "42".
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
