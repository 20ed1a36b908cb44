/*
 * Maps a tblBusProdutoDesconto row, a Desconto value for a combination of the refCiclo,
 * refConcelho and refProduto keys, to an entity and back, and exposes it through
 * ItblBusProdutoDesconto. InitFromReader fills the properties by column name. The three Fill
 * methods describe five columns in one shared order, and FillParametersUpdate puts
 * BusProdutoDescontoID at the front of that list.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblBusProdutoDesconto (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblBusProdutoDesconto : DBEntityBase<Sige3Database>, global::QuabeLor.Business.Autocarros.ItblBusProdutoDesconto
    {
        protected tblBusProdutoDesconto()
        {
        }

        protected tblBusProdutoDesconto(Sige3Database database) : base(database)
        {
        }

        public long BusProdutoDescontoID { get; set; }
        public long refCiclo { get; set; }
        public long refConcelho { get; set; }
        public long refProduto { get; set; }
        /// <summary>
        /// Desconto is a double, unlike the decimal prices of tblBusPeriodoPasse; it is read with
        /// GetDouble and declared as typeof(double) in FillTypes.
        /// </summary>
        public double Desconto { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID forwards to BusProdutoDescontoID, so both names always hold the same value.
        /// </summary>
        public override long ID
        {
            get { return BusProdutoDescontoID; }
            set { BusProdutoDescontoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            BusProdutoDescontoID = dr.GetInt64(dr.GetOrdinal("BusProdutoDescontoID"));
            refCiclo = dr.GetInt64(dr.GetOrdinal("refCiclo"));
            refConcelho = dr.GetInt64(dr.GetOrdinal("refConcelho"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            Desconto = dr.GetDouble(dr.GetOrdinal("Desconto"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            Parameters.Add(refCiclo);
            Parameters.Add(refConcelho);
            Parameters.Add(refProduto);
            Parameters.Add(Desconto);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The update order is BusProdutoDescontoID, refCiclo, refConcelho, refProduto,
            // Desconto, deleted; moving a line in FillParametersInsert shifts every value that
            // follows the key.
            Parameters.Add(BusProdutoDescontoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refCiclo", "refConcelho", "refProduto", "Desconto", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(double), typeof(int) });
        }

        public override string DisplayName
        {
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // An entity whose ID is still 0 cannot be deleted.
            return ID != 0;
        }

        public override bool NoError
        {
            get { return true; }
        }

        public override string ErrorMsg()
        {
            // NoError is always true and this message is always empty, so this class performs no
            // validation.
            return "";
        }
    }
}
