/*
 * Holds the Pai and Mae details linked to one refUtilizador: ten string fields for Pai and ten
 * mirrored ones for Mae, plus the usual PC, UPD, USR and deleted columns. InitFromReader turns
 * NULL string columns into null. FillParametersInsert sends refUtilizador, the ten Pai values, the
 * ten Mae values, then PC, USR and deleted, 24 values in all. FillProperties and FillTypes
 * describe those same 24 positions. An update prepends UtilizadorFiliacaoID to that list, giving
 * 25 values. The class accepts any combination of filled and empty fields, since NoError is always
 * true and ErrorMsg is always empty.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblUtilizadorFiliacao (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblUtilizadorFiliacao : DBEntityBase<Sige3Database>
    {
        protected tblUtilizadorFiliacao()
        {
        }

        protected tblUtilizadorFiliacao(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// The key property; ID reads and writes it, so the two are always equal.
        /// </summary>
        public long UtilizadorFiliacaoID { get; set; }
        /// <summary>
        /// Points to the user this row belongs to and is the first value in every insert list.
        /// </summary>
        public long refUtilizador { get; set; }
        /// <summary>
        /// The Pai fields run through NIFPai to EmailPai in the order shown, and the Mae fields
        /// repeat the same pattern. That order is the order used in every Fill method.
        /// </summary>
        public string Pai { get; set; }
        public string NIFPai { get; set; }
        public string MoradaPai { get; set; }
        public string LocalidadePai { get; set; }
        public string PaiCodPostal { get; set; }
        public string PaiCodPostal2 { get; set; }
        public string TelefonePai { get; set; }
        public string TelemovelPai { get; set; }
        public string TelTrabalhoPai { get; set; }
        public string EmailPai { get; set; }
        public string Mae { get; set; }
        public string NIFMae { get; set; }
        public string MoradaMae { get; set; }
        public string LocalidadeMae { get; set; }
        public string MaeCodPostal { get; set; }
        public string MaeCodPostal2 { get; set; }
        public string TelefoneMae { get; set; }
        public string TelemovelMae { get; set; }
        public string TelTrabalhoMae { get; set; }
        public string EmailMae { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return UtilizadorFiliacaoID; }
            set { UtilizadorFiliacaoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            UtilizadorFiliacaoID = dr.GetInt64(dr.GetOrdinal("UtilizadorFiliacaoID"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            // Each string column goes through the same pattern: IsDBNull first, and null when the
            // column is NULL, otherwise GetString. So no property here ever holds DBNull.
            Pai = dr.IsDBNull(dr.GetOrdinal("Pai")) ? null : dr.GetString(dr.GetOrdinal("Pai"));
            NIFPai = dr.IsDBNull(dr.GetOrdinal("NIFPai")) ? null : dr.GetString(dr.GetOrdinal("NIFPai"));
            MoradaPai = dr.IsDBNull(dr.GetOrdinal("MoradaPai")) ? null : dr.GetString(dr.GetOrdinal("MoradaPai"));
            LocalidadePai = dr.IsDBNull(dr.GetOrdinal("LocalidadePai")) ? null : dr.GetString(dr.GetOrdinal("LocalidadePai"));
            PaiCodPostal = dr.IsDBNull(dr.GetOrdinal("PaiCodPostal")) ? null : dr.GetString(dr.GetOrdinal("PaiCodPostal"));
            PaiCodPostal2 = dr.IsDBNull(dr.GetOrdinal("PaiCodPostal2")) ? null : dr.GetString(dr.GetOrdinal("PaiCodPostal2"));
            TelefonePai = dr.IsDBNull(dr.GetOrdinal("TelefonePai")) ? null : dr.GetString(dr.GetOrdinal("TelefonePai"));
            TelemovelPai = dr.IsDBNull(dr.GetOrdinal("TelemovelPai")) ? null : dr.GetString(dr.GetOrdinal("TelemovelPai"));
            TelTrabalhoPai = dr.IsDBNull(dr.GetOrdinal("TelTrabalhoPai")) ? null : dr.GetString(dr.GetOrdinal("TelTrabalhoPai"));
            EmailPai = dr.IsDBNull(dr.GetOrdinal("EmailPai")) ? null : dr.GetString(dr.GetOrdinal("EmailPai"));
            Mae = dr.IsDBNull(dr.GetOrdinal("Mae")) ? null : dr.GetString(dr.GetOrdinal("Mae"));
            NIFMae = dr.IsDBNull(dr.GetOrdinal("NIFMae")) ? null : dr.GetString(dr.GetOrdinal("NIFMae"));
            MoradaMae = dr.IsDBNull(dr.GetOrdinal("MoradaMae")) ? null : dr.GetString(dr.GetOrdinal("MoradaMae"));
            LocalidadeMae = dr.IsDBNull(dr.GetOrdinal("LocalidadeMae")) ? null : dr.GetString(dr.GetOrdinal("LocalidadeMae"));
            MaeCodPostal = dr.IsDBNull(dr.GetOrdinal("MaeCodPostal")) ? null : dr.GetString(dr.GetOrdinal("MaeCodPostal"));
            MaeCodPostal2 = dr.IsDBNull(dr.GetOrdinal("MaeCodPostal2")) ? null : dr.GetString(dr.GetOrdinal("MaeCodPostal2"));
            TelefoneMae = dr.IsDBNull(dr.GetOrdinal("TelefoneMae")) ? null : dr.GetString(dr.GetOrdinal("TelefoneMae"));
            TelemovelMae = dr.IsDBNull(dr.GetOrdinal("TelemovelMae")) ? null : dr.GetString(dr.GetOrdinal("TelemovelMae"));
            TelTrabalhoMae = dr.IsDBNull(dr.GetOrdinal("TelTrabalhoMae")) ? null : dr.GetString(dr.GetOrdinal("TelTrabalhoMae"));
            EmailMae = dr.IsDBNull(dr.GetOrdinal("EmailMae")) ? null : dr.GetString(dr.GetOrdinal("EmailMae"));
            // PC, UPD, USR and deleted are read without a DBNull check. UPD is loaded here only
            // and never appears in the parameter lists.
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are stamped from the database object before any value is added, so the
            // object changes as a side effect. Update reaches this method too, so it restamps them
            // as well.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refUtilizador);
            // Null strings are added to the list unchanged. The Pai block occupies positions 2 to
            // 11 and the Mae block positions 12 to 21, counting refUtilizador as position 1.
            Parameters.Add(Pai);
            Parameters.Add(NIFPai);
            Parameters.Add(MoradaPai);
            Parameters.Add(LocalidadePai);
            Parameters.Add(PaiCodPostal);
            Parameters.Add(PaiCodPostal2);
            Parameters.Add(TelefonePai);
            Parameters.Add(TelemovelPai);
            Parameters.Add(TelTrabalhoPai);
            Parameters.Add(EmailPai);
            Parameters.Add(Mae);
            Parameters.Add(NIFMae);
            Parameters.Add(MoradaMae);
            Parameters.Add(LocalidadeMae);
            Parameters.Add(MaeCodPostal);
            Parameters.Add(MaeCodPostal2);
            Parameters.Add(TelefoneMae);
            Parameters.Add(TelemovelMae);
            Parameters.Add(TelTrabalhoMae);
            Parameters.Add(EmailMae);
            // PC, USR and deleted close the list as positions 22 to 24. deleted is sent as its int
            // value, the inverse of the cast in InitFromReader.
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Key first, then the 24 insert values. For ID 40 the list starts [40, refUtilizador,
            // Pai, ...] and ends [..., PC, USR, (int)deleted].
            Parameters.Add(UtilizadorFiliacaoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // The names must stay in the insert order, so a new Pai or Mae field has to be placed
            // at the same position here, in FillTypes and in FillParametersInsert.
            propriedades.AddRange(new[] { "refUtilizador", "Pai", "NIFPai", "MoradaPai", "LocalidadePai", "PaiCodPostal", "PaiCodPostal2", "TelefonePai", "TelemovelPai", "TelTrabalhoPai", "EmailPai", "Mae", "NIFMae", "MoradaMae", "LocalidadeMae", "MaeCodPostal", "MaeCodPostal2", "TelefoneMae", "TelemovelMae", "TelTrabalhoMae", "EmailMae", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // One type per name in FillProperties: a long for refUtilizador, strings for the Pai
            // and Mae fields, longs for PC and USR, and int for deleted.
            tipos.AddRange(new[] { typeof(long), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // The display text is only the numeric key, for example "40", since no Pai or Mae
            // field is used.
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A record with ID 0 is treated as unsaved and cannot be deleted.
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
