using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblTurma (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblTurma : DBEntityBase<Sige3Database>
    {
        protected tblTurma()
        {
        }

        protected tblTurma(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public string AnoNome { get; set; }
        public long refCiclo { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            AnoNome = dr.IsDBNull(dr.GetOrdinal("AnoNome")) ? null : dr.GetString(dr.GetOrdinal("AnoNome"));
            refCiclo = dr.GetInt64(dr.GetOrdinal("refCiclo"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            Parameters.Add(AnoNome);
            Parameters.Add(refCiclo);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "AnoNome", "refCiclo", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(long), typeof(int) });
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
