/*
 * Maps one row of tblBonificacaoDesconto, which ties a product and a period to a bonificação with
 * a points value and a decimal discount. InitFromReader fills the properties from a reader row by
 * column name. FillParametersInsert and FillParametersUpdate build the ordered values for a write,
 * and FillProperties and FillTypes give the matching column names and types. PC and USR are
 * overwritten from the database object on each write, and UPD is read but never written.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblBonificacaoDesconto (discounts a campaign gives for points; escrita à mão, ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblBonificacaoDesconto : DBEntityBase<Sige3Database>
    {
        protected tblBonificacaoDesconto()
        {
        }

        protected tblBonificacaoDesconto(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Primary key; ID is a pass-through to this property, so the two always hold the same
        /// value.
        /// </summary>
        public long BonificacaoDescontoID { get; set; }
        public long refBonificacao { get; set; }
        public long refProduto { get; set; }
        public long refPeriodo { get; set; }
        public int Pontos { get; set; }
        /// <summary>
        /// Desconto is read with GetDecimal and declared as decimal in FillTypes. Its type must
        /// stay decimal in all three places.
        /// </summary>
        public decimal Desconto { get; set; }
        public long PC { get; set; }
        /// <summary>
        /// UPD comes only from the row; no write list carries it.
        /// </summary>
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return BonificacaoDescontoID; }
            set { BonificacaoDescontoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            BonificacaoDescontoID = dr.GetInt64(dr.GetOrdinal("BonificacaoDescontoID"));
            refBonificacao = dr.GetInt64(dr.GetOrdinal("refBonificacao"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            refPeriodo = dr.GetInt64(dr.GetOrdinal("refPeriodo"));
            Pontos = dr.GetInt32(dr.GetOrdinal("Pontos"));
            Desconto = dr.GetDecimal(dr.GetOrdinal("Desconto"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are replaced on every insert and also on every update, because
            // FillParametersUpdate calls this method. Values set by a caller are therefore lost.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // These are eight values, in the same order as FillProperties and FillTypes, with
            // Desconto fifth between Pontos and PC. Any new column must be added at the same
            // position in all three lists.
            Parameters.Add(refBonificacao);
            Parameters.Add(refProduto);
            Parameters.Add(refPeriodo);
            Parameters.Add(Pontos);
            Parameters.Add(Desconto);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key leads and the eight insert values follow, giving nine entries. For key 4 the
            // list starts 4, refBonificacao, refProduto, and ends with deleted as an int.
            Parameters.Add(BonificacaoDescontoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refBonificacao", "refProduto", "refPeriodo", "Pontos", "Desconto", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(int), typeof(decimal), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return BonificacaoDescontoID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Unsaved records keep ID 0 and are refused for deletion.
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
