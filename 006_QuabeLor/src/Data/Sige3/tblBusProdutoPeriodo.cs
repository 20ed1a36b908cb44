/*
 * Maps a tblBusProdutoPeriodo row, a DataInicio and DataFim pair with a diasValidade count for one
 * product, to an entity and back, and exposes it through ItblBusProdutoPeriodo. InitFromReader
 * reads the columns by name. The Fill methods describe five columns in one shared order, and
 * updates put BusProdutoPeriodoID in front of them.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblBusProdutoPeriodo (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblBusProdutoPeriodo : DBEntityBase<Sige3Database>, global::QuabeLor.Business.Autocarros.ItblBusProdutoPeriodo
    {
        protected tblBusProdutoPeriodo()
        {
        }

        protected tblBusProdutoPeriodo(Sige3Database database) : base(database)
        {
        }

        public long BusProdutoPeriodoID { get; set; }
        public DateTime DataFim { get; set; }
        public DateTime DataInicio { get; set; }
        public int diasValidade { get; set; }
        public long refProduto { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID is only another name for BusProdutoPeriodoID.
        /// </summary>
        public override long ID
        {
            get { return BusProdutoPeriodoID; }
            set { BusProdutoPeriodoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            BusProdutoPeriodoID = dr.GetInt64(dr.GetOrdinal("BusProdutoPeriodoID"));
            // Both dates are read without a DBNull check, so these columns must hold values.
            DataFim = dr.GetDateTime(dr.GetOrdinal("DataFim"));
            DataInicio = dr.GetDateTime(dr.GetOrdinal("DataInicio"));
            diasValidade = dr.GetInt32(dr.GetOrdinal("diasValidade"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // DataFim comes before DataInicio here and in FillProperties and FillTypes; all three
            // lists must keep that same order.
            Parameters.Add(DataFim);
            Parameters.Add(DataInicio);
            Parameters.Add(diasValidade);
            Parameters.Add(refProduto);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The update list is BusProdutoPeriodoID, DataFim, DataInicio, diasValidade,
            // refProduto, deleted: six values, where an insert sends five.
            Parameters.Add(BusProdutoPeriodoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "DataFim", "DataInicio", "diasValidade", "refProduto", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Two DateTime entries come first, then int for diasValidade, long for refProduto and
            // int for deleted, parallel to FillProperties.
            tipos.AddRange(new[] { typeof(DateTime), typeof(DateTime), typeof(int), typeof(long), typeof(int) });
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
            // Deletion is refused while ID is 0.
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
