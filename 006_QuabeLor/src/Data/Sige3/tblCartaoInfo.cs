/*
 * Maps a card row joined with descriptive columns (type name, full name, group and entity name) to
 * and from the database. InitFromReader reads them by column name. FillParametersInsert,
 * FillProperties and FillTypes build three nine-entry lists aligned by position. Unlike the other
 * card classes here, it has no PC, USR or UPD fields, so nothing is stamped from the Database
 * before writing.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblCartaoInfo (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblCartaoInfo : DBEntityBase<Sige3Database>
    {
        protected tblCartaoInfo()
        {
        }

        protected tblCartaoInfo(Sige3Database database) : base(database)
        {
        }

        public long CartaoID { get; set; }
        public long CardNumber { get; set; }
        public int Tipo { get; set; }
        public string TipoNome { get; set; }
        public int Estado { get; set; }
        public long refUtilizador { get; set; }
        public string NomeCompleto { get; set; }
        public string Grupo { get; set; }
        public string EntidadeNome { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return CartaoID; }
            set { CartaoID = value; }
        }

        /// <summary>
        /// The four text columns are checked for DBNull and become null; the numeric columns are
        /// read without a check.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            CartaoID = dr.GetInt64(dr.GetOrdinal("CartaoID"));
            CardNumber = dr.GetInt64(dr.GetOrdinal("CardNumber"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            TipoNome = dr.IsDBNull(dr.GetOrdinal("TipoNome")) ? null : dr.GetString(dr.GetOrdinal("TipoNome"));
            Estado = dr.GetInt32(dr.GetOrdinal("Estado"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            NomeCompleto = dr.IsDBNull(dr.GetOrdinal("NomeCompleto")) ? null : dr.GetString(dr.GetOrdinal("NomeCompleto"));
            Grupo = dr.IsDBNull(dr.GetOrdinal("Grupo")) ? null : dr.GetString(dr.GetOrdinal("Grupo"));
            EntidadeNome = dr.IsDBNull(dr.GetOrdinal("EntidadeNome")) ? null : dr.GetString(dr.GetOrdinal("EntidadeNome"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Nothing here touches Database, so the list is built only from the current property
            // values.
            Parameters.Add(CardNumber);
            Parameters.Add(Tipo);
            Parameters.Add(TipoNome);
            Parameters.Add(Estado);
            Parameters.Add(refUtilizador);
            Parameters.Add(NomeCompleto);
            Parameters.Add(Grupo);
            Parameters.Add(EntidadeNome);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The update list holds CartaoID at index 0, then the nine insert values, ten entries
            // in all.
            Parameters.Add(CartaoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // The names line up with FillParametersInsert and FillTypes; for example, index 2 is
            // TipoNome, a string.
            propriedades.AddRange(new[] { "CardNumber", "Tipo", "TipoNome", "Estado", "refUtilizador", "NomeCompleto", "Grupo", "EntidadeNome", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(int), typeof(string), typeof(int), typeof(long), typeof(string), typeof(string), typeof(string), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows the card number rather than the ID, so 987 becomes "987".
            get { return CardNumber.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A row with ID 0 cannot be deleted.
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
