/*
 * Maps one tblProdutoParquePos row to properties and back. InitFromReader reads all ten columns
 * with no DBNull checks. The three Fill methods yield index-aligned lists of eight values, names
 * and types for insert, and FillParametersUpdate places ProdutoParquePosID in front of them. PC
 * and USR are restamped from the database object on every save, UPD is only read, and ID is an
 * alias of ProdutoParquePosID.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblProdutoParquePos (post-paid car-park prices of a product: access rule, charge type, time and price; escrita à mão, ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblProdutoParquePos : DBEntityBase<Sige3Database>
    {
        protected tblProdutoParquePos()
        {
        }

        protected tblProdutoParquePos(Sige3Database database) : base(database)
        {
        }

        public long ProdutoParquePosID { get; set; }
        public long refProduto { get; set; }
        public long refRegra { get; set; }
        /// <summary>
        /// Tipo and Tempo are plain ints whose meaning is set outside this class; no range is
        /// checked anywhere here.
        /// </summary>
        public int Tipo { get; set; }
        public int Tempo { get; set; }
        public decimal Preco { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return ProdutoParquePosID; }
            set { ProdutoParquePosID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ProdutoParquePosID = dr.GetInt64(dr.GetOrdinal("ProdutoParquePosID"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            refRegra = dr.GetInt64(dr.GetOrdinal("refRegra"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            Tempo = dr.GetInt32(dr.GetOrdinal("Tempo"));
            Preco = dr.GetDecimal(dr.GetOrdinal("Preco"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            // The int column is cast straight to Deleteds, so an undefined number is kept as it is
            // rather than rejected.
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Restamped on every insert and update; here PC and USR follow the data values, at
            // indexes 5 and 6, rather than leading the list as in tblProdutoGrupos.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refProduto);
            Parameters.Add(refRegra);
            Parameters.Add(Tipo);
            Parameters.Add(Tempo);
            Parameters.Add(Preco);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key comes first, then the eight insert values, giving nine entries:
            // ProdutoParquePosID, refProduto, refRegra, Tipo, Tempo, Preco, PC, USR, deleted.
            Parameters.Add(ProdutoParquePosID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // Names match FillParametersInsert position by position; index 4 is Preco, the only
            // decimal, as FillTypes also states.
            propriedades.AddRange(new[] { "refProduto", "refRegra", "Tipo", "Tempo", "Preco", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(int), typeof(int), typeof(decimal), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // With no text column, the display name is the key, so an item whose ID is still 0
            // shows "0".
            get { return ProdutoParquePosID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Deletion is refused only while ID is 0.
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
