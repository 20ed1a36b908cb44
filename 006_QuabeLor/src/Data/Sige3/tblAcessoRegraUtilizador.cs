/*
 * Maps one tblAcessoRegraUtilizador row, which assigns an access rule to a user with optional
 * validity dates, a product reference and type, an order, and a day allowance. InitFromReader
 * reads columns by name in any order. FillParametersInsert sends fourteen positional values, and
 * update sends the key first and then those fourteen. FillProperties and FillTypes must keep that
 * exact order. PC and USR are stamped from the database on each write, and UPD is read but not
 * sent.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblAcessoRegraUtilizador (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblAcessoRegraUtilizador : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblAcessoRegraUtilizador
    {
        protected tblAcessoRegraUtilizador()
        {
        }

        protected tblAcessoRegraUtilizador(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Primary key column. ID reads and writes this same value.
        /// </summary>
        public long AcessoRegraUtilizadorID { get; set; }
        public long PC { get; set; }
        public long refAcessoRegra { get; set; }
        public long refUtilizador { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public bool UtilizaValidade { get; set; }
        public DateTime ValidadeFim { get; set; }
        public bool ValidadeFimActiva { get; set; }
        public DateTime ValidadeInicio { get; set; }
        /// <summary>
        /// Stored and sent as a plain int. Nothing here sorts by it or checks it.
        /// </summary>
        public int Ordem { get; set; }
        /// <summary>Dias que a regra dá (0: sem limite de dias) e os já gastos.</summary>
        public int DiasTotal { get; set; }
        /// <summary>
        /// Read and written as is. Nothing here compares it with DiasTotal or increments it.
        /// </summary>
        public int DiasUsados { get; set; }
        public override Deleteds deleted { get; set; }
        public long refProduto { get; set; }
        /// <summary>
        /// Product type enum, stored as an int column and cast both ways without range checking.
        /// </summary>
        public global::QuabeLor.Types.Enums.ParqueProdutoTipos tipoproduto { get; set; }
        /// <summary>
        /// Int view of deleted for the business interface, cast without checking.
        /// </summary>
        int global::QuabeLor.Business.ItblAcessoRegraUtilizador.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        public override long ID
        {
            get { return AcessoRegraUtilizadorID; }
            set { AcessoRegraUtilizadorID = value; }
        }

        /// <summary>
        /// Reads columns in a different order from the write lists. Read order is free because
        /// lookup is by name, but write order is not. No column is checked for DB null.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            AcessoRegraUtilizadorID = dr.GetInt64(dr.GetOrdinal("AcessoRegraUtilizadorID"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            refAcessoRegra = dr.GetInt64(dr.GetOrdinal("refAcessoRegra"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            UtilizaValidade = dr.GetBoolean(dr.GetOrdinal("UtilizaValidade"));
            ValidadeFim = dr.GetDateTime(dr.GetOrdinal("ValidadeFim"));
            ValidadeFimActiva = dr.GetBoolean(dr.GetOrdinal("ValidadeFimActiva"));
            ValidadeInicio = dr.GetDateTime(dr.GetOrdinal("ValidadeInicio"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            tipoproduto = (global::QuabeLor.Types.Enums.ParqueProdutoTipos)dr.GetInt32(dr.GetOrdinal("tipoproduto"));
            Ordem = dr.GetInt32(dr.GetOrdinal("Ordem"));
            DiasTotal = dr.GetInt32(dr.GetOrdinal("DiasTotal"));
            DiasUsados = dr.GetInt32(dr.GetOrdinal("DiasUsados"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are replaced from the database on insert and, through
            // FillParametersUpdate, on update too.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // Fourteen values. deleted is ninth here, not last, and it is followed by refProduto,
            // tipoproduto, Ordem, DiasTotal and DiasUsados. FillProperties lists this same order.
            Parameters.Add(PC);
            Parameters.Add(refAcessoRegra);
            Parameters.Add(refUtilizador);
            Parameters.Add(USR);
            Parameters.Add(UtilizaValidade);
            Parameters.Add(ValidadeFim);
            Parameters.Add(ValidadeFimActiva);
            Parameters.Add(ValidadeInicio);
            Parameters.Add((int)deleted);
            Parameters.Add(refProduto);
            // The enum goes out as its int value, matching the int type in FillTypes.
            Parameters.Add((int)tipoproduto);
            Parameters.Add(Ordem);
            Parameters.Add(DiasTotal);
            Parameters.Add(DiasUsados);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key goes first, so an update has fifteen parameters.
            Parameters.Add(AcessoRegraUtilizadorID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "PC", "refAcessoRegra", "refUtilizador", "USR", "UtilizaValidade", "ValidadeFim", "ValidadeFimActiva", "ValidadeInicio", "deleted", "refProduto", "tipoproduto", "Ordem", "DiasTotal", "DiasUsados" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Aligned with FillProperties: deleted is the ninth entry with int, refProduto the
            // tenth with long, and tipoproduto, Ordem, DiasTotal and DiasUsados take the four
            // trailing ints.
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(long), typeof(bool), typeof(DateTime), typeof(bool), typeof(DateTime), typeof(int), typeof(long), typeof(int), typeof(int), typeof(int), typeof(int) });
        }

        public override string DisplayName
        {
            // The key is shown as text, so an unsaved entity displays "0".
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A zero ID blocks deletion. CanUpdate and the error members below put no conditions
            // on saving.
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
