using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblTerceiro (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblTerceiro : DBEntityBase<Sige3Database>
    {
        protected tblTerceiro()
        {
        }

        protected tblTerceiro(Sige3Database database) : base(database)
        {
        }

        public long TerceiroID { get; set; }
        public string Nome { get; set; }
        public string Morada { get; set; }
        public string NIF { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return TerceiroID; }
            set { TerceiroID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            TerceiroID = dr.GetInt64(dr.GetOrdinal("TerceiroID"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            Morada = dr.IsDBNull(dr.GetOrdinal("Morada")) ? null : dr.GetString(dr.GetOrdinal("Morada"));
            NIF = dr.IsDBNull(dr.GetOrdinal("NIF")) ? null : dr.GetString(dr.GetOrdinal("NIF"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            Parameters.Add(Nome);
            Parameters.Add(Morada);
            Parameters.Add(NIF);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(TerceiroID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "Morada", "NIF", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(string), typeof(int) });
        }

        public override string DisplayName
        {
            get { return Nome; }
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
