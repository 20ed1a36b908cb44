using System;
using System.Collections.Generic;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblChuveiroControlador (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblChuveiroControlador : DBEntityBase<Sige3Database>
    {
        protected tblChuveiroControlador()
        {
        }

        protected tblChuveiroControlador(Sige3Database database) : base(database)
        {
        }

        public long ChuveiroControladorID { get; set; }
        public string Nome { get; set; }
        public string Descricao { get; set; }
        public int Endereco { get; set; }
        public long refChuveiroGateWay { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return ChuveiroControladorID; }
            set { ChuveiroControladorID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ChuveiroControladorID = dr.GetInt64(dr.GetOrdinal("ChuveiroControladorID"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            Descricao = dr.IsDBNull(dr.GetOrdinal("Descricao")) ? null : dr.GetString(dr.GetOrdinal("Descricao"));
            Endereco = dr.GetInt32(dr.GetOrdinal("Endereco"));
            refChuveiroGateWay = dr.GetInt64(dr.GetOrdinal("refChuveiroGateWay"));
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
            Parameters.Add(Nome);
            Parameters.Add(Descricao);
            Parameters.Add(Endereco);
            Parameters.Add(refChuveiroGateWay);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(ChuveiroControladorID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "Descricao", "Endereco", "refChuveiroGateWay", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(int), typeof(long), typeof(long), typeof(long), typeof(int) });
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
