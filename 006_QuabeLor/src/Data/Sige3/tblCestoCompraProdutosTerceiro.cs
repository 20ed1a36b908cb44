/*
 * Maps a tblCestoCompraProdutosTerceiro row to an object and back, in the same way as
 * tblCestoCompraProdutos. This row is keyed by refTerceiro and adds a text Designacao, a
 * TipoLinha, a decimal Quantidade, a ValorUnitario and a refFactura. InitFromReader loads a row,
 * and FillParametersInsert and FillParametersUpdate produce ordered values. FillProperties and
 * FillTypes name and type those values in the same order. PC and USR are reset from Database on
 * every save, and UPD is only read.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblCestoCompraProdutosTerceiro (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblCestoCompraProdutosTerceiro : DBEntityBase<Sige3Database>
    {
        protected tblCestoCompraProdutosTerceiro()
        {
        }

        protected tblCestoCompraProdutosTerceiro(Sige3Database database) : base(database)
        {
        }

        public long CestoCompraProdutosTerceiroID { get; set; }
        public long refTerceiro { get; set; }
        public long refProduto { get; set; }
        public string Designacao { get; set; }
        public int TipoLinha { get; set; }
        /// <summary>
        /// Quantidade is decimal here, so a fractional amount such as 1.5 is kept, unlike the int
        /// Quantidade of tblCestoCompraProdutos.
        /// </summary>
        public decimal Quantidade { get; set; }
        public decimal ValorUnitario { get; set; }
        public DateTime Data { get; set; }
        public bool Facturado { get; set; }
        public long refFactura { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return CestoCompraProdutosTerceiroID; }
            set { CestoCompraProdutosTerceiroID = value; }
        }

        /// <summary>
        /// Only Designacao is checked for DBNull; every other column is read directly, and deleted
        /// is cast from its integer value.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            CestoCompraProdutosTerceiroID = dr.GetInt64(dr.GetOrdinal("CestoCompraProdutosTerceiroID"));
            refTerceiro = dr.GetInt64(dr.GetOrdinal("refTerceiro"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            // A NULL Designacao becomes null rather than an empty string, and that null is what
            // FillParametersInsert later sends back.
            Designacao = dr.IsDBNull(dr.GetOrdinal("Designacao")) ? null : dr.GetString(dr.GetOrdinal("Designacao"));
            TipoLinha = dr.GetInt32(dr.GetOrdinal("TipoLinha"));
            Quantidade = dr.GetDecimal(dr.GetOrdinal("Quantidade"));
            ValorUnitario = dr.GetDecimal(dr.GetOrdinal("ValorUnitario"));
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            Facturado = dr.GetBoolean(dr.GetOrdinal("Facturado"));
            // refFactura is read as a plain long with no NULL handling.
            refFactura = dr.GetInt64(dr.GetOrdinal("refFactura"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// Twelve values are added, refTerceiro first and deleted last as an int. The key and UPD
        /// are left out.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten on this object before they are added, so the object keeps
            // the stamped values after saving.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refTerceiro);
            Parameters.Add(refProduto);
            Parameters.Add(Designacao);
            Parameters.Add(TipoLinha);
            Parameters.Add(Quantidade);
            Parameters.Add(ValorUnitario);
            Parameters.Add(Data);
            Parameters.Add(Facturado);
            Parameters.Add(refFactura);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// The key goes in front of the twelve insert values, giving thirteen parameters for an
        /// update.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(CestoCompraProdutosTerceiroID);
            FillParametersInsert(Parameters);
        }

        /// <summary>
        /// These twelve names line up index by index with the types in FillTypes and the values
        /// from FillParametersInsert. For example, position 2 is Designacao as a string in all
        /// three.
        /// </summary>
        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refTerceiro", "refProduto", "Designacao", "TipoLinha", "Quantidade", "ValorUnitario", "Data", "Facturado", "refFactura", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(string), typeof(int), typeof(decimal), typeof(decimal), typeof(DateTime), typeof(bool), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        /// <summary>
        /// An object with ID 0, the default before a key is assigned, cannot be deleted.
        /// </summary>
        public override bool CanDelete()
        {
            return ID != 0;
        }

        /// <summary>
        /// No validation is done: NoError is always true and ErrorMsg is empty.
        /// </summary>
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
