using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblRefeicaoEmenta (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblRefeicaoEmenta : DBEntityBase<Sige3Database>
    {
        protected tblRefeicaoEmenta()
        {
        }

        protected tblRefeicaoEmenta(Sige3Database database) : base(database)
        {
        }

        public long RefeicaoEmentaID { get; set; }
        public string Titulo { get; set; }
        public int Tipo { get; set; }
        public bool SemInformacao { get; set; }
        public string ExternalID { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return RefeicaoEmentaID; }
            set { RefeicaoEmentaID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            RefeicaoEmentaID = dr.GetInt64(dr.GetOrdinal("RefeicaoEmentaID"));
            Titulo = dr.IsDBNull(dr.GetOrdinal("Titulo")) ? null : dr.GetString(dr.GetOrdinal("Titulo"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            SemInformacao = dr.GetBoolean(dr.GetOrdinal("SemInformacao"));
            ExternalID = dr.IsDBNull(dr.GetOrdinal("ExternalID")) ? null : dr.GetString(dr.GetOrdinal("ExternalID"));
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
            Parameters.Add(Titulo);
            Parameters.Add(Tipo);
            Parameters.Add(SemInformacao);
            Parameters.Add(ExternalID);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(RefeicaoEmentaID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Titulo", "Tipo", "SemInformacao", "ExternalID", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(int), typeof(bool), typeof(string), typeof(long), typeof(long), typeof(int) });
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
