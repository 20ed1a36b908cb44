using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblAnoLectivo (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblAnoLectivo : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblAnoLectivo
    {
        protected tblAnoLectivo()
        {
        }

        protected tblAnoLectivo(Sige3Database database) : base(database)
        {
        }

        public DateTime DataFim { get; set; }
        public DateTime DataInicio { get; set; }
        public override long ID { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        public bool Deleted
        {
            get { return deleted != Deleteds.Ok; }
            set { deleted = (value ? Deleteds.Deleted : Deleteds.Ok); }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            DataFim = dr.GetDateTime(dr.GetOrdinal("DataFim"));
            DataInicio = dr.GetDateTime(dr.GetOrdinal("DataInicio"));
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(DataFim);
            Parameters.Add(DataInicio);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "DataFim", "DataInicio", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(DateTime), typeof(DateTime), typeof(long), typeof(long), typeof(int) });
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
