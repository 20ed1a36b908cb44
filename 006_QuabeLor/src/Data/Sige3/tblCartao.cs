/*
 * Maps one card row between a data reader and stored-procedure parameter lists, and exposes it
 * through ItblCartao. InitFromReader fills the properties by column name. FillParametersInsert and
 * FillParametersUpdate build positional value lists whose order must match, entry for entry, the
 * names from FillProperties and the types from FillTypes. Insert and update both stamp PC and USR
 * from the attached Database, which changes the object as a side effect. UPD is read but never
 * sent, and CartaoID is sent only by the update list.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblCartao (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblCartao : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblCartao
    {
        protected tblCartao()
        {
        }

        protected tblCartao(Sige3Database database) : base(database)
        {
        }

        public bool AutoBlock { get; set; }
        public DateTime AutoBlockData { get; set; }
        public long CardNumber { get; set; }
        public long CartaoID { get; set; }
        public DateTime DataEmissao { get; set; }
        public DateTime DataValidade { get; set; }
        public QuabeLor.Types.Enums2.CartaoEstados Estado { get; set; }
        /// <summary>
        /// Integer view of Estado for ItblCartao. The setter casts without a range check, so an int
        /// that names no CartaoEstados member is stored as it is.
        /// </summary>
        int global::QuabeLor.Business.ItblCartao.Estado
        {
            get { return (int)Estado; }
            set { Estado = (QuabeLor.Types.Enums2.CartaoEstados)value; }
        }
        public long PC { get; set; }
        public long refUtilizador { get; set; }
        public string Serial { get; set; }
        public int Tipo { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public bool ValidadeActiva { get; set; }
        public QuabeLor.Types.Enums.CartaoTipoTecnologia TipoTecnologia { get; set; }
        public long refEstablecimento { get; set; }
        public string Obs { get; set; }
        public int BCartaoTipo { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID is CartaoID under another name, so setting either one changes both.
        /// </summary>
        public override long ID
        {
            get { return CartaoID; }
            set { CartaoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            AutoBlock = dr.GetBoolean(dr.GetOrdinal("AutoBlock"));
            AutoBlockData = dr.GetDateTime(dr.GetOrdinal("AutoBlockData"));
            CardNumber = dr.GetInt64(dr.GetOrdinal("CardNumber"));
            CartaoID = dr.GetInt64(dr.GetOrdinal("CartaoID"));
            DataEmissao = dr.GetDateTime(dr.GetOrdinal("DataEmissao"));
            DataValidade = dr.GetDateTime(dr.GetOrdinal("DataValidade"));
            Estado = (QuabeLor.Types.Enums2.CartaoEstados)dr.GetInt32(dr.GetOrdinal("Estado"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            // Only Serial and Obs are checked for DBNull and turned into null; every other column
            // is read without a check.
            Serial = dr.IsDBNull(dr.GetOrdinal("Serial")) ? null : dr.GetString(dr.GetOrdinal("Serial"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            ValidadeActiva = dr.GetBoolean(dr.GetOrdinal("ValidadeActiva"));
            TipoTecnologia = (QuabeLor.Types.Enums.CartaoTipoTecnologia)dr.GetInt32(dr.GetOrdinal("TipoTecnologia"));
            refEstablecimento = dr.GetInt64(dr.GetOrdinal("refEstablecimento"));
            Obs = dr.IsDBNull(dr.GetOrdinal("Obs")) ? null : dr.GetString(dr.GetOrdinal("Obs"));
            BCartaoTipo = dr.GetInt32(dr.GetOrdinal("BCartaoTipo"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten from the database before they are queued, so values the
            // caller set on them never reach the parameters.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(AutoBlock);
            Parameters.Add(AutoBlockData);
            Parameters.Add(CardNumber);
            Parameters.Add(DataEmissao);
            Parameters.Add(DataValidade);
            // Enums go in as int, which matches typeof(int) at the same position in FillTypes.
            Parameters.Add((int)Estado);
            Parameters.Add(PC);
            Parameters.Add(refUtilizador);
            Parameters.Add(Serial);
            Parameters.Add(Tipo);
            Parameters.Add(USR);
            Parameters.Add(ValidadeActiva);
            Parameters.Add((int)TipoTecnologia);
            Parameters.Add(refEstablecimento);
            Parameters.Add(Obs);
            Parameters.Add(BCartaoTipo);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key goes first, then the 17 insert values, so the update list holds 18 entries
            // with CartaoID at index 0.
            Parameters.Add(CartaoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // These are the same 17 names in the same order as FillParametersInsert, so adding a
            // column means changing all three lists together.
            propriedades.AddRange(new[] { "AutoBlock", "AutoBlockData", "CardNumber", "DataEmissao", "DataValidade", "Estado", "PC", "refUtilizador", "Serial", "Tipo", "USR", "ValidadeActiva", "TipoTecnologia", "refEstablecimento", "Obs", "BCartaoTipo", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Position i gives the CLR type of parameter i; for example, index 5 is int because
            // the Estado enum is sent as int.
            tipos.AddRange(new[] { typeof(bool), typeof(DateTime), typeof(long), typeof(DateTime), typeof(DateTime), typeof(int), typeof(long), typeof(long), typeof(string), typeof(int), typeof(long), typeof(bool), typeof(int), typeof(long), typeof(string), typeof(int), typeof(int) });
        }

        public override string DisplayName
        {
            // For example, CartaoID 42 is shown as "42".
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A row whose ID is still 0, the default for long, cannot be deleted.
            return ID != 0;
        }

        public override bool NoError
        {
            // There is no validation here: every card counts as valid, and ErrorMsg always returns
            // an empty string.
            get { return true; }
        }

        public override string ErrorMsg()
        {
            return "";
        }
    }
}
