/*
 * Maps one tblCestoCompraProdutos row to an object and back. InitFromReader fills the properties
 * from a data reader. FillParametersInsert and FillParametersUpdate turn the properties into
 * ordered parameter lists, and FillProperties and FillTypes give the matching names and types. The
 * class is abstract, so a concrete subclass is what gets created, as in
 * tblCestoCompraProdutosList.CreateItem. Before every insert or update, PC and USR are overwritten
 * from Database, while UPD is only ever read.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblCestoCompraProdutos: linhas do cesto de compras de um utilizador (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblCestoCompraProdutos : DBEntityBase<Sige3Database>
    {
        protected tblCestoCompraProdutos()
        {
        }

        protected tblCestoCompraProdutos(Sige3Database database) : base(database)
        {
        }

        public long CestoCompraProdutosID { get; set; }
        public long refUtilizador { get; set; }
        public long refProduto { get; set; }
        public decimal Valor { get; set; }
        public int Quantidade { get; set; }
        public DateTime Data { get; set; }
        public bool Facturado { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID and CestoCompraProdutosID are one stored value, so setting either one changes both.
        /// </summary>
        public override long ID
        {
            get { return CestoCompraProdutosID; }
            set { CestoCompraProdutosID = value; }
        }

        /// <summary>
        /// Every column is read without a DBNull check, and deleted is cast from its integer column
        /// to Deleteds. The method always returns true.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            CestoCompraProdutosID = dr.GetInt64(dr.GetOrdinal("CestoCompraProdutosID"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            Valor = dr.GetDecimal(dr.GetOrdinal("Valor"));
            Quantidade = dr.GetInt32(dr.GetOrdinal("Quantidade"));
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            Facturado = dr.GetBoolean(dr.GetOrdinal("Facturado"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// This order is the parameter order: refUtilizador first and deleted last, with deleted
        /// sent as its integer value. The key and UPD are not included.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are stamped on the object itself, so after a save they hold the values
            // that were sent, not the ones that were read.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refUtilizador);
            Parameters.Add(refProduto);
            Parameters.Add(Valor);
            Parameters.Add(Quantidade);
            Parameters.Add(Data);
            Parameters.Add(Facturado);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// Update sends the key first and then the nine insert values, ten in all. For example, ID
        /// 7 gives [7, refUtilizador, ..., deleted]. PC and USR are restamped here too.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(CestoCompraProdutosID);
            FillParametersInsert(Parameters);
        }

        /// <summary>
        /// These nine names follow the same order as FillParametersInsert and FillTypes, so the
        /// three lists line up index by index.
        /// </summary>
        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refUtilizador", "refProduto", "Valor", "Quantidade", "Data", "Facturado", "PC", "USR", "deleted" });
        }

        /// <summary>
        /// deleted is listed as int because it is sent as (int)deleted, not as Deleteds.
        /// </summary>
        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(decimal), typeof(int), typeof(DateTime), typeof(bool), typeof(long), typeof(long), typeof(int) });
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
        /// A row whose ID is still 0, the default for a new object, cannot be deleted.
        /// </summary>
        public override bool CanDelete()
        {
            return ID != 0;
        }

        /// <summary>
        /// No validation happens here: NoError is always true and ErrorMsg always returns an empty
        /// string.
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
