/*
 * Maps one tblLavandariaProgramaTraducao row, a text tied to a program reference and a language
 * reference, to properties and back. InitFromReader reads each column by name. The write methods
 * build positional parameter lists, and FillProperties with FillTypes describe those parameters in
 * the same order. Each write first takes PC and USR from the bound Database.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblLavandariaProgramaTraducao (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblLavandariaProgramaTraducao : DBEntityBase<Sige3Database>
    {
        protected tblLavandariaProgramaTraducao()
        {
        }

        protected tblLavandariaProgramaTraducao(Sige3Database database) : base(database)
        {
        }

        public long LavandariaProgramaTraducaoID { get; set; }
        public long refPrograma { get; set; }
        public string Traducao { get; set; }
        public int refLinguagem { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return LavandariaProgramaTraducaoID; }
            set { LavandariaProgramaTraducaoID = value; }
        }

        /// <summary>
        /// Only Traducao is checked for NULL. refLinguagem is read as a 32-bit value, while the
        /// other references are 64-bit.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            LavandariaProgramaTraducaoID = dr.GetInt64(dr.GetOrdinal("LavandariaProgramaTraducaoID"));
            refPrograma = dr.GetInt64(dr.GetOrdinal("refPrograma"));
            Traducao = dr.IsDBNull(dr.GetOrdinal("Traducao")) ? null : dr.GetString(dr.GetOrdinal("Traducao"));
            refLinguagem = dr.GetInt32(dr.GetOrdinal("refLinguagem"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// Six values are added in the order refPrograma, Traducao, refLinguagem, PC, USR, deleted.
        /// PC and USR replace whatever the caller set, and deleted goes out as its int value, the
        /// same form InitFromReader casts back.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refPrograma);
            Parameters.Add(Traducao);
            Parameters.Add(refLinguagem);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// The key is put in front of the six insert values, seven in all.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(LavandariaProgramaTraducaoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refPrograma", "Traducao", "refLinguagem", "PC", "USR", "deleted" });
        }

        /// <summary>
        /// Each type matches the name at the same index in FillProperties. refLinguagem and deleted
        /// are int, matching how they are read and written.
        /// </summary>
        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(string), typeof(int), typeof(long), typeof(long), typeof(int) });
        }

        /// <summary>
        /// There is no name column, so the key is shown, for example "42" for ID 42.
        /// </summary>
        public override string DisplayName
        {
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        /// <summary>
        /// ID 0 means the row was never saved, so deletion is refused.
        /// </summary>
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
