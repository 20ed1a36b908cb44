using System;
using System.Collections.Generic;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Painel das placas de acesso (ver tblIva.cs): só de leitura, sem tabela própria; tblPlacasDashboard_SelectAll dá
    /// cada placa CAN (Tipo 0) e cada leitor Ethernet (Tipo 1) com a última entrada registada (LastCom) e as entradas de
    /// hoje (Contador) nos locais dos pontos dos seus terminais.
    /// </summary>
    [Serializable]
    public abstract class tblPlacasDashboard : DBEntityBase<Sige3Database>
    {
        protected tblPlacasDashboard()
        {
        }

        protected tblPlacasDashboard(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public string Nome { get; set; }
        public int Tipo { get; set; }
        public DateTime? LastCom { get; set; }
        public int Contador { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            LastCom = dr.IsDBNull(dr.GetOrdinal("LastCom")) ? (DateTime?)null : dr.GetDateTime(dr.GetOrdinal("LastCom"));
            Contador = Convert.ToInt32(dr.GetValue(dr.GetOrdinal("Contador")));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
        }

        public override string DisplayName
        {
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return false;
        }

        public override bool CanDelete()
        {
            return false;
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
