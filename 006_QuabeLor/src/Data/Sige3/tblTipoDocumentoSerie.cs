using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblTipoDocumentoSerie (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblTipoDocumentoSerie : DBEntityBase<Sige3Database>
    {
        protected tblTipoDocumentoSerie()
        {
        }

        protected tblTipoDocumentoSerie(Sige3Database database) : base(database)
        {
        }

        public string Codigo { get; set; }
        public string Nome { get; set; }
        public long PC { get; set; }
        public long refTipoDocumento { get; set; }
        public string Sigla { get; set; }
        public long TipoDocumentoSerieID { get; set; }
        public bool Demo { get; set; }
        public bool Manual { get; set; }
        public string CodigoValidacao { get; set; }
        public int Copias { get; set; }
        public long refEstablecimento { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return TipoDocumentoSerieID; }
            set { TipoDocumentoSerieID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            Codigo = dr.IsDBNull(dr.GetOrdinal("Codigo")) ? null : dr.GetString(dr.GetOrdinal("Codigo"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            refTipoDocumento = dr.GetInt64(dr.GetOrdinal("refTipoDocumento"));
            Sigla = dr.IsDBNull(dr.GetOrdinal("Sigla")) ? null : dr.GetString(dr.GetOrdinal("Sigla"));
            TipoDocumentoSerieID = dr.GetInt64(dr.GetOrdinal("TipoDocumentoSerieID"));
            Demo = dr.GetBoolean(dr.GetOrdinal("Demo"));
            Manual = dr.GetBoolean(dr.GetOrdinal("Manual"));
            CodigoValidacao = dr.IsDBNull(dr.GetOrdinal("CodigoValidacao")) ? null : dr.GetString(dr.GetOrdinal("CodigoValidacao"));
            Copias = dr.GetInt32(dr.GetOrdinal("Copias"));
            refEstablecimento = dr.GetInt64(dr.GetOrdinal("refEstablecimento"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            Parameters.Add(Codigo);
            Parameters.Add(Nome);
            Parameters.Add(PC);
            Parameters.Add(refTipoDocumento);
            Parameters.Add(Sigla);
            Parameters.Add(Demo);
            Parameters.Add(Manual);
            Parameters.Add(CodigoValidacao);
            Parameters.Add(Copias);
            Parameters.Add(refEstablecimento);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(TipoDocumentoSerieID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Codigo", "Nome", "PC", "refTipoDocumento", "Sigla", "Demo", "Manual", "CodigoValidacao", "Copias", "refEstablecimento", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(long), typeof(long), typeof(string), typeof(bool), typeof(bool), typeof(string), typeof(int), typeof(long), typeof(int) });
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
