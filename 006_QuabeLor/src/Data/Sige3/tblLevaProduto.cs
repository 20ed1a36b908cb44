/*
 * Maps one tblLevaProduto row to properties and back. The row holds a quantity with purchase and
 * delivery posts and dates, plus optional document, line and user references. InitFromReader reads
 * each column by name, and the write methods build positional parameter lists. FillProperties with
 * FillTypes describe those twelve values in the same order. Unlike most tables here, deleted comes
 * before PC and USR in that order.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblLevaProduto (padrão em tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblLevaProduto : DBEntityBase<Sige3Database>
    {
        protected tblLevaProduto()
        {
        }

        protected tblLevaProduto(Sige3Database database) : base(database)
        {
        }

        public long LevaProdutoID { get; set; }
        public long DocumentoID { get; set; }
        public long LinhaID { get; set; }
        public long refUtilizador { get; set; }
        public string Descricao { get; set; }
        public decimal QtdCompra { get; set; }
        public string PostoCompra { get; set; }
        public DateTime DataCompra { get; set; }
        public string PostoEntrega { get; set; }
        public DateTime DataEntrega { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// Declared after deleted, matching the order the write methods and FillProperties use.
        /// </summary>
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }

        public override long ID
        {
            get { return LevaProdutoID; }
            set { LevaProdutoID = value; }
        }

        /// <summary>
        /// The nullable references, PC and USR become 0 when NULL, and the three text columns
        /// become null. QtdCompra and the three dates are read directly. Example: a row with a NULL
        /// LinhaID gives LinhaID 0, and a later update then sends 0 back, not NULL.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            LevaProdutoID = dr.GetInt64(dr.GetOrdinal("LevaProdutoID"));
            DocumentoID = dr.IsDBNull(dr.GetOrdinal("DocumentoID")) ? 0 : dr.GetInt64(dr.GetOrdinal("DocumentoID"));
            LinhaID = dr.IsDBNull(dr.GetOrdinal("LinhaID")) ? 0 : dr.GetInt64(dr.GetOrdinal("LinhaID"));
            refUtilizador = dr.IsDBNull(dr.GetOrdinal("refUtilizador")) ? 0 : dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            Descricao = dr.IsDBNull(dr.GetOrdinal("Descricao")) ? null : dr.GetString(dr.GetOrdinal("Descricao"));
            QtdCompra = dr.GetDecimal(dr.GetOrdinal("QtdCompra"));
            PostoCompra = dr.IsDBNull(dr.GetOrdinal("PostoCompra")) ? null : dr.GetString(dr.GetOrdinal("PostoCompra"));
            DataCompra = dr.GetDateTime(dr.GetOrdinal("DataCompra"));
            PostoEntrega = dr.IsDBNull(dr.GetOrdinal("PostoEntrega")) ? null : dr.GetString(dr.GetOrdinal("PostoEntrega"));
            DataEntrega = dr.GetDateTime(dr.GetOrdinal("DataEntrega"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            PC = dr.IsDBNull(dr.GetOrdinal("PC")) ? 0 : dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.IsDBNull(dr.GetOrdinal("USR")) ? 0 : dr.GetInt64(dr.GetOrdinal("USR"));
            return true;
        }

        /// <summary>
        /// PC and USR are replaced from the Database before twelve values are added. Here deleted
        /// is placed before PC and USR, so any change to this order must be copied into
        /// FillProperties and FillTypes.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(DocumentoID);
            Parameters.Add(LinhaID);
            Parameters.Add(refUtilizador);
            Parameters.Add(Descricao);
            Parameters.Add(QtdCompra);
            Parameters.Add(PostoCompra);
            Parameters.Add(DataCompra);
            Parameters.Add(PostoEntrega);
            Parameters.Add(DataEntrega);
            Parameters.Add((int)deleted);
            Parameters.Add(PC);
            Parameters.Add(USR);
        }

        /// <summary>
        /// The key comes first, then the twelve insert values, thirteen in all.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(LevaProdutoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "DocumentoID", "LinhaID", "refUtilizador", "Descricao", "QtdCompra", "PostoCompra", "DataCompra", "PostoEntrega", "DataEntrega", "deleted", "PC", "USR" });
        }

        /// <summary>
        /// QtdCompra is decimal and both dates are DateTime. deleted is int because it is sent as
        /// its int value.
        /// </summary>
        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(string), typeof(decimal), typeof(string), typeof(DateTime), typeof(string), typeof(DateTime), typeof(int), typeof(long), typeof(long) });
        }

        public override string DisplayName
        {
            // May be null when Descricao was NULL in the row.
            get { return Descricao; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A row that was never saved keeps ID 0 and cannot be deleted.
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
