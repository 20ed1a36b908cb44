using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblUtilizador (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblUtilizador : DBEntityBase<Sige3Database>
    {
        protected tblUtilizador()
        {
        }

        protected tblUtilizador(Sige3Database database) : base(database)
        {
        }

        public long UtilizadorID { get; set; }
        public decimal LimiteCredito { get; set; }
        public decimal LimiteDiario { get; set; }
        public long refImagem { get; set; }
        public long refBusZona { get; set; }
        public bool BusSemCursoZona { get; set; }
        public string TelEmprego { get; set; }
        public bool RequerAutorizacao { get; set; }
        public long refUtilizadorClasse { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return UtilizadorID; }
            set { UtilizadorID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            UtilizadorID = dr.GetInt64(dr.GetOrdinal("UtilizadorID"));
            LimiteCredito = dr.GetDecimal(dr.GetOrdinal("LimiteCredito"));
            LimiteDiario = dr.GetDecimal(dr.GetOrdinal("LimiteDiario"));
            refImagem = dr.GetInt64(dr.GetOrdinal("refImagem"));
            refBusZona = dr.GetInt64(dr.GetOrdinal("refBusZona"));
            BusSemCursoZona = dr.GetBoolean(dr.GetOrdinal("BusSemCursoZona"));
            TelEmprego = dr.IsDBNull(dr.GetOrdinal("TelEmprego")) ? null : dr.GetString(dr.GetOrdinal("TelEmprego"));
            RequerAutorizacao = dr.GetBoolean(dr.GetOrdinal("RequerAutorizacao"));
            refUtilizadorClasse = dr.GetInt64(dr.GetOrdinal("refUtilizadorClasse"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            Parameters.Add(LimiteCredito);
            Parameters.Add(LimiteDiario);
            Parameters.Add(refImagem);
            Parameters.Add(refBusZona);
            Parameters.Add(BusSemCursoZona);
            Parameters.Add(TelEmprego);
            Parameters.Add(RequerAutorizacao);
            Parameters.Add(refUtilizadorClasse);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(UtilizadorID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "LimiteCredito", "LimiteDiario", "refImagem", "refBusZona", "BusSemCursoZona", "TelEmprego", "RequerAutorizacao", "refUtilizadorClasse", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(decimal), typeof(decimal), typeof(long), typeof(long), typeof(bool), typeof(string), typeof(bool), typeof(long), typeof(int) });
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
