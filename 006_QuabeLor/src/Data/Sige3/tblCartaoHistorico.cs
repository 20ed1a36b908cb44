/*
 * Maps one card history row (card, card number, user, date, state and type) to and from the
 * database. InitFromReader reads the columns by name. FillParametersInsert, FillProperties and
 * FillTypes produce three parallel ten-entry lists that must stay aligned by position. Inserting
 * or updating stamps PC and USR from the attached Database, while UPD is only read.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblCartaoHistorico: histórico de um cartão (quem o tinha e em que estado ficou) (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblCartaoHistorico : DBEntityBase<Sige3Database>
    {
        protected tblCartaoHistorico()
        {
        }

        protected tblCartaoHistorico(Sige3Database database) : base(database)
        {
        }

        public long CartaoHistoricoID { get; set; }
        public long refcartao { get; set; }
        public long cardnumber { get; set; }
        public long refutilizador { get; set; }
        public DateTime data { get; set; }
        /// <summary>
        /// Estado is a plain int here rather than an enum, so no cast is applied on read or write.
        /// </summary>
        public int Estado { get; set; }
        public int Tipo { get; set; }
        public string Obs { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID maps straight onto CartaoHistoricoID.
        /// </summary>
        public override long ID
        {
            get { return CartaoHistoricoID; }
            set { CartaoHistoricoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            CartaoHistoricoID = dr.GetInt64(dr.GetOrdinal("CartaoHistoricoID"));
            refcartao = dr.GetInt64(dr.GetOrdinal("refcartao"));
            cardnumber = dr.GetInt64(dr.GetOrdinal("cardnumber"));
            refutilizador = dr.GetInt64(dr.GetOrdinal("refutilizador"));
            data = dr.GetDateTime(dr.GetOrdinal("data"));
            Estado = dr.GetInt32(dr.GetOrdinal("Estado"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            // Obs is the only column checked for DBNull; the others are read without a check.
            Obs = dr.IsDBNull(dr.GetOrdinal("Obs")) ? null : dr.GetString(dr.GetOrdinal("Obs"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are replaced with the database's values before they are queued, so the
            // caller's values are lost.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refcartao);
            Parameters.Add(cardnumber);
            Parameters.Add(refutilizador);
            Parameters.Add(data);
            Parameters.Add(Estado);
            Parameters.Add(Tipo);
            Parameters.Add(Obs);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The update list has eleven entries: CartaoHistoricoID at index 0, then the ten
            // insert values.
            Parameters.Add(CartaoHistoricoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // The order must match FillParametersInsert and FillTypes; for example, index 3 is
            // data, a DateTime.
            propriedades.AddRange(new[] { "refcartao", "cardnumber", "refutilizador", "data", "Estado", "Tipo", "Obs", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(DateTime), typeof(int), typeof(int), typeof(string), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows the card number, so 123456 becomes "123456", and several history rows of the
            // same card share one display name.
            get { return cardnumber.ToString(); }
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
