/*
 * Maps one deposit period row of a product, bounded by DataInicio and DataFim, to an object and
 * back. InitFromReader reads every column by name. FillParametersInsert, FillProperties and
 * FillTypes list the written columns in one shared order, and FillParametersUpdate puts the id in
 * front of that same list. PC and USR are taken from the database object at every write, while UPD
 * is read but never sent.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblProdutoCaucao (deposit schedules: the period in which a product is charged as a deposit; escrita à mão, ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblProdutoCaucao : DBEntityBase<Sige3Database>
    {
        protected tblProdutoCaucao()
        {
        }

        protected tblProdutoCaucao(Sige3Database database) : base(database)
        {
        }

        public long ProdutoCaucaoID { get; set; }
        public long refProduto { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime DataFim { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return ProdutoCaucaoID; }
            set { ProdutoCaucaoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ProdutoCaucaoID = dr.GetInt64(dr.GetOrdinal("ProdutoCaucaoID"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            // Both dates are read without a null check, and nothing here checks that DataInicio is
            // not later than DataFim.
            DataInicio = dr.GetDateTime(dr.GetOrdinal("DataInicio"));
            DataFim = dr.GetDateTime(dr.GetOrdinal("DataFim"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Update calls this method too, so PC and USR are overwritten from Database on every
            // insert and every update. Values set on the object beforehand are lost.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refProduto);
            Parameters.Add(DataInicio);
            Parameters.Add(DataFim);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The update list is ProdutoCaucaoID followed by the six insert values, giving seven
            // entries against six property names.
            Parameters.Add(ProdutoCaucaoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // UPD appears neither here nor in the parameters, so its value on the object is never
            // written.
            propriedades.AddRange(new[] { "refProduto", "DataInicio", "DataFim", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(DateTime), typeof(DateTime), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return ProdutoCaucaoID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // ID 0 marks an entity not yet saved, and such an entity cannot be deleted.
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
