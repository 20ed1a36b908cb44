/*
 * Maps one price row of a product for an escalão (refEscalao), with its fine settings, to an
 * object and back. InitFromReader reads columns by name. The insert parameters, property names and
 * types follow one shared order, and updates send the id first, followed by that same list. PC and
 * USR are refreshed from Database at each write, while UPD is only read.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblProdutoEscalao (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblProdutoEscalao : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblProdutoEscalao
    {
        protected tblProdutoEscalao()
        {
        }

        protected tblProdutoEscalao(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// MultaPreco is read and written whatever MultaActiva holds.
        /// </summary>
        public bool MultaActiva { get; set; }
        /// <summary>
        /// MultaPreco and Preco are decimals, read with GetDecimal and sent as decimal, so amounts
        /// keep their exact decimal digits.
        /// </summary>
        public decimal MultaPreco { get; set; }
        public long PC { get; set; }
        public decimal Preco { get; set; }
        public long ProdutoEscalaoID { get; set; }
        public long refEscalao { get; set; }
        public long refProduto { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return ProdutoEscalaoID; }
            set { ProdutoEscalaoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            MultaActiva = dr.GetBoolean(dr.GetOrdinal("MultaActiva"));
            MultaPreco = dr.GetDecimal(dr.GetOrdinal("MultaPreco"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            Preco = dr.GetDecimal(dr.GetOrdinal("Preco"));
            ProdutoEscalaoID = dr.GetInt64(dr.GetOrdinal("ProdutoEscalaoID"));
            refEscalao = dr.GetInt64(dr.GetOrdinal("refEscalao"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Update runs this method as well, so both kinds of write overwrite PC and USR first.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // The order is MultaActiva, MultaPreco, PC, Preco, refEscalao, refProduto, USR and
            // deleted. FillProperties and FillTypes list the same eight in the same places; for
            // example, position 4 is Preco, typed decimal.
            Parameters.Add(MultaActiva);
            Parameters.Add(MultaPreco);
            Parameters.Add(PC);
            Parameters.Add(Preco);
            Parameters.Add(refEscalao);
            Parameters.Add(refProduto);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // An update sends nine entries: the id, then the eight insert values.
            Parameters.Add(ProdutoEscalaoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "MultaActiva", "MultaPreco", "PC", "Preco", "refEscalao", "refProduto", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(bool), typeof(decimal), typeof(long), typeof(decimal), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows the numeric id, for example "0" before the row is saved.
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
