/*
 * Maps one card request header (date, description, state and technology reference) to and from the
 * database. InitFromReader reads by column name. FillParametersInsert, FillProperties and
 * FillTypes produce three seven-entry lists aligned by position. Writing stamps PC and USR from
 * the attached Database, and UPD is read but never sent.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblCartaoPedido (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblCartaoPedido : DBEntityBase<Sige3Database>
    {
        protected tblCartaoPedido()
        {
        }

        protected tblCartaoPedido(Sige3Database database) : base(database)
        {
        }

        public long CartaoPedidoID { get; set; }
        public DateTime Data { get; set; }
        public string Descricao { get; set; }
        /// <summary>
        /// The state uses the CartaoPedidoEstados enum nested in the business CartaoPedido class
        /// and is stored as an int.
        /// </summary>
        public global::QuabeLor.Business.Cartoes.Pedidos.CartaoPedido.CartaoPedidoEstados Estado { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public long refEnumTipoTecnologia { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return CartaoPedidoID; }
            set { CartaoPedidoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            CartaoPedidoID = dr.GetInt64(dr.GetOrdinal("CartaoPedidoID"));
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            // Descricao is the only column checked for DBNull.
            Descricao = dr.IsDBNull(dr.GetOrdinal("Descricao")) ? null : dr.GetString(dr.GetOrdinal("Descricao"));
            Estado = (global::QuabeLor.Business.Cartoes.Pedidos.CartaoPedido.CartaoPedidoEstados)dr.GetInt32(dr.GetOrdinal("Estado"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            refEnumTipoTecnologia = dr.GetInt64(dr.GetOrdinal("refEnumTipoTecnologia"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten from the database before they are queued, so the caller's
            // values never reach the parameters.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Data);
            Parameters.Add(Descricao);
            // The enum is cast to int, which matches typeof(int) at index 2 of FillTypes.
            Parameters.Add((int)Estado);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add(refEnumTipoTecnologia);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The update list puts CartaoPedidoID first, then the seven insert values, eight
            // entries in all.
            Parameters.Add(CartaoPedidoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Data", "Descricao", "Estado", "PC", "USR", "refEnumTipoTecnologia", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(DateTime), typeof(string), typeof(int), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Descricao is null when its column was DBNull, so DisplayName can be null too.
            get { return Descricao; }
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
