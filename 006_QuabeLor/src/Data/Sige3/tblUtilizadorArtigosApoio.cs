using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblUtilizadorArtigosApoio (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblUtilizadorArtigosApoio : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ArtigosApoio.ItblUtilizadorArtigosApoio
    {
        protected tblUtilizadorArtigosApoio()
        {
        }

        protected tblUtilizadorArtigosApoio(Sige3Database database) : base(database)
        {
        }

        public long UtilizadorArtigosApoioID { get; set; }
        public decimal Preco { get; set; }
        public bool PrecoProduto { get; set; }
        public long refProduto { get; set; }
        public DateTime Inicio { get; set; }
        public DateTime Fim { get; set; }
        public bool FimActive { get; set; }
        public double Quant { get; set; }
        public int Periodicidade { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return UtilizadorArtigosApoioID; }
            set { UtilizadorArtigosApoioID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            UtilizadorArtigosApoioID = dr.GetInt64(dr.GetOrdinal("UtilizadorArtigosApoioID"));
            Preco = dr.GetDecimal(dr.GetOrdinal("Preco"));
            PrecoProduto = dr.GetBoolean(dr.GetOrdinal("PrecoProduto"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            Inicio = dr.GetDateTime(dr.GetOrdinal("Inicio"));
            Fim = dr.GetDateTime(dr.GetOrdinal("Fim"));
            FimActive = dr.GetBoolean(dr.GetOrdinal("FimActive"));
            Quant = dr.GetDouble(dr.GetOrdinal("Quant"));
            Periodicidade = dr.GetInt32(dr.GetOrdinal("Periodicidade"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            Parameters.Add(Preco);
            Parameters.Add(PrecoProduto);
            Parameters.Add(refProduto);
            Parameters.Add(Inicio);
            Parameters.Add(Fim);
            Parameters.Add(FimActive);
            Parameters.Add(Quant);
            Parameters.Add(Periodicidade);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(UtilizadorArtigosApoioID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Preco", "PrecoProduto", "refProduto", "Inicio", "Fim", "FimActive", "Quant", "Periodicidade", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(decimal), typeof(bool), typeof(long), typeof(DateTime), typeof(DateTime), typeof(bool), typeof(double), typeof(int), typeof(int) });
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
