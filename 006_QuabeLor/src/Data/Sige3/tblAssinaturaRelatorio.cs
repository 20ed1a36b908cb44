/*
 * Maps one tblAssinaturaRelatorio row, which holds refRelatorio and refAssinatura with a Posicao,
 * to properties and back. InitFromReader reads by column name; FillParametersInsert builds six
 * ordered insert values and FillParametersUpdate prefixes AssinaturaRelatorioID. FillProperties
 * and FillTypes must list those six values by name and type in the same order. No column is
 * checked for NULL.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblAssinaturaRelatorio (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblAssinaturaRelatorio : DBEntityBase<Sige3Database>
    {
        protected tblAssinaturaRelatorio()
        {
        }

        protected tblAssinaturaRelatorio(Sige3Database database) : base(database)
        {
        }

        public long AssinaturaRelatorioID { get; set; }
        public long refRelatorio { get; set; }
        public long refAssinatura { get; set; }
        public int Posicao { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID reads and writes AssinaturaRelatorioID.
        /// </summary>
        public override long ID
        {
            get { return AssinaturaRelatorioID; }
            set { AssinaturaRelatorioID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            AssinaturaRelatorioID = dr.GetInt64(dr.GetOrdinal("AssinaturaRelatorioID"));
            refRelatorio = dr.GetInt64(dr.GetOrdinal("refRelatorio"));
            refAssinatura = dr.GetInt64(dr.GetOrdinal("refAssinatura"));
            Posicao = dr.GetInt32(dr.GetOrdinal("Posicao"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            // deleted is cast to Deleteds without a range check.
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are replaced from Database before being sent, overwriting the values read
            // from the row.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refRelatorio);
            Parameters.Add(refAssinatura);
            // Posicao is sent as given, with no range check.
            Parameters.Add(Posicao);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Seven values: the key, then the six insert values.
            Parameters.Add(AssinaturaRelatorioID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refRelatorio", "refAssinatura", "Posicao", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(int), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // No Nome column exists here, so the display text is the key as a string, e.g. 42
            // gives "42" and an object whose ID is still 0 gives "0".
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // False while ID is the default 0.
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
