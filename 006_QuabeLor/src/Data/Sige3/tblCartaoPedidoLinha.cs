/*
 * Maps one line of a card request to and from the database; the line ties a request
 * (refCartaoPedido), a user and a card number to a quantity, a type and an expiry date.
 * InitFromReader reads the columns by name. FillParametersInsert, FillProperties and FillTypes
 * build three parallel ten-entry lists aligned by position. Writing stamps PC and USR from the
 * attached Database, while UPD is only read.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblCartaoPedidoLinha (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblCartaoPedidoLinha : DBEntityBase<Sige3Database>
    {
        protected tblCartaoPedidoLinha()
        {
        }

        protected tblCartaoPedidoLinha(Sige3Database database) : base(database)
        {
        }

        public long CartaoPedidoLinhaID { get; set; }
        public long refCartaoPedido { get; set; }
        public long refUtilizador { get; set; }
        public long CardNumber { get; set; }
        public int Quant { get; set; }
        /// <summary>
        /// Tipo uses the business CartaoTipoEnum and travels as an int in both directions.
        /// </summary>
        public global::QuabeLor.Business.Cartoes.CartaoTipoEnum Tipo { get; set; }
        public DateTime DataValidade { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public string Obs { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return CartaoPedidoLinhaID; }
            set { CartaoPedidoLinhaID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            CartaoPedidoLinhaID = dr.GetInt64(dr.GetOrdinal("CartaoPedidoLinhaID"));
            refCartaoPedido = dr.GetInt64(dr.GetOrdinal("refCartaoPedido"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            CardNumber = dr.GetInt64(dr.GetOrdinal("CardNumber"));
            Quant = dr.GetInt32(dr.GetOrdinal("Quant"));
            // The cast does not check the value, so an int with no matching enum member is kept as
            // it is.
            Tipo = (global::QuabeLor.Business.Cartoes.CartaoTipoEnum)dr.GetInt32(dr.GetOrdinal("Tipo"));
            DataValidade = dr.GetDateTime(dr.GetOrdinal("DataValidade"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            // Obs is the only column checked for DBNull; the others are read without a check.
            Obs = dr.IsDBNull(dr.GetOrdinal("Obs")) ? null : dr.GetString(dr.GetOrdinal("Obs"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are replaced from the database on every insert or update, so values the
            // caller set are overwritten.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refCartaoPedido);
            Parameters.Add(refUtilizador);
            Parameters.Add(CardNumber);
            Parameters.Add(Quant);
            // Sent as int, which matches typeof(int) at index 4 of FillTypes.
            Parameters.Add((int)Tipo);
            Parameters.Add(DataValidade);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add(Obs);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The update list has eleven entries: CartaoPedidoLinhaID at index 0, then the ten
            // insert values.
            Parameters.Add(CartaoPedidoLinhaID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // The order must match FillParametersInsert and FillTypes; for example, index 5 is
            // DataValidade, a DateTime.
            propriedades.AddRange(new[] { "refCartaoPedido", "refUtilizador", "CardNumber", "Quant", "Tipo", "DataValidade", "PC", "USR", "Obs", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(int), typeof(int), typeof(DateTime), typeof(long), typeof(long), typeof(string), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows the line's own ID, for example "15".
            get { return ID.ToString(); }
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
