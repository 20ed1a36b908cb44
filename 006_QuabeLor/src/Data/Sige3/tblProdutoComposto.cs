/*
 * Maps one composition row, which links a product to a component product with a quantity, to an
 * object and back. InitFromReader reads by column name. The insert parameters, property names and
 * types share one order, and the update list is the id followed by the insert list. PC and USR are
 * refreshed from the database object during each write, and UPD is only read.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblProdutoComposto (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblProdutoComposto : DBEntityBase<Sige3Database>
    {
        protected tblProdutoComposto()
        {
        }

        protected tblProdutoComposto(Sige3Database database) : base(database)
        {
        }

        public long PC { get; set; }
        public long ProdutoCompostoID { get; set; }
        /// <summary>
        /// Stored as a double, so fractional quantities pass through. Nothing here rejects zero or
        /// negative values.
        /// </summary>
        public double Quant { get; set; }
        public long refProduto { get; set; }
        public long refProdutoComponente { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return ProdutoCompostoID; }
            set { ProdutoCompostoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            ProdutoCompostoID = dr.GetInt64(dr.GetOrdinal("ProdutoCompostoID"));
            Quant = dr.GetDouble(dr.GetOrdinal("Quant"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            refProdutoComponente = dr.GetInt64(dr.GetOrdinal("refProdutoComponente"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Both insert and update reach this method, so both overwrite PC and USR with the
            // current values from Database before adding them.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // Here PC comes first, unlike the other product tables. Keep this order in step with
            // FillProperties and FillTypes, where position 2 is Quant, typed double.
            Parameters.Add(PC);
            Parameters.Add(Quant);
            Parameters.Add(refProduto);
            Parameters.Add(refProdutoComponente);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // An update sends seven values: ProdutoCompostoID, then PC, Quant, refProduto,
            // refProdutoComponente, USR and deleted.
            Parameters.Add(ProdutoCompostoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // UPD is left out, so it is read but never written from here.
            propriedades.AddRange(new[] { "PC", "Quant", "refProduto", "refProdutoComponente", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(double), typeof(long), typeof(long), typeof(long), typeof(int) });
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
