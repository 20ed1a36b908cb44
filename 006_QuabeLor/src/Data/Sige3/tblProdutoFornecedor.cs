/*
 * Maps one supplier price row of a product, pairing refProduto with a refTerceiro and a decimal
 * Preco, to an object and back. Reads go by column name. The written columns share one order
 * across the insert parameters, property names and types, and updates put the id ahead of them. PC
 * and USR are taken from Database at each write, while UPD is read but not sent.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblProdutoFornecedor (suppliers of a product and their price; escrita à mão, ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblProdutoFornecedor : DBEntityBase<Sige3Database>
    {
        protected tblProdutoFornecedor()
        {
        }

        protected tblProdutoFornecedor(Sige3Database database) : base(database)
        {
        }

        public long ProdutoFornecedorID { get; set; }
        public long refProduto { get; set; }
        public long refTerceiro { get; set; }
        public decimal Preco { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return ProdutoFornecedorID; }
            set { ProdutoFornecedorID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ProdutoFornecedorID = dr.GetInt64(dr.GetOrdinal("ProdutoFornecedorID"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            refTerceiro = dr.GetInt64(dr.GetOrdinal("refTerceiro"));
            Preco = dr.GetDecimal(dr.GetOrdinal("Preco"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Updates reach this method too, so an update also overwrites PC and USR.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // Keep in step with FillProperties and FillTypes; for example, position 3 is Preco in
            // all three, typed decimal.
            Parameters.Add(refProduto);
            Parameters.Add(refTerceiro);
            Parameters.Add(Preco);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // An update has seven entries against six property names.
            Parameters.Add(ProdutoFornecedorID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refProduto", "refTerceiro", "Preco", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(decimal), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return ProdutoFornecedorID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // ID 0 marks an unsaved entity, and such an entity cannot be deleted.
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
