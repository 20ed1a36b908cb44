using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblDocumento (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblDocumento : DBEntityBase<Sige3Database>
    {
        protected tblDocumento()
        {
        }

        protected tblDocumento(Sige3Database database) : base(database)
        {
        }

        public long DocumentoID { get; set; }
        public long PC { get; set; }
        public long USR { get; set; }
        public long refTipoDocumentoSerie { get; set; }
        public string Descricao { get; set; }
        public int Num { get; set; }
        public DateTime Data { get; set; }
        public long refTerceiro { get; set; }
        public global::QuabeLor.Business.Documentos.DocumentoStatus Status { get; set; }
        public long refDocumentoExtorno { get; set; }
        public bool Extorno { get; set; }
        public DateTime UPD { get; set; }
        public long refOperador { get; set; }
        public DateTime DataVencimento { get; set; }
        public bool IsPendente { get; set; }
        public string ModoEntrega { get; set; }
        public string Morada { get; set; }
        public string NIF { get; set; }
        public string Nome { get; set; }
        public long refCondicaoPagamento { get; set; }
        public long refFechoCaixa { get; set; }
        public long refListagemZ { get; set; }
        public long refPosto { get; set; }
        public long refAnoLectivo { get; set; }
        public long refUtilizador { get; set; }
        public long refUtilizadorConta { get; set; }
        public long refVending { get; set; }
        public decimal Troco { get; set; }
        public decimal ValorEntregue { get; set; }
        public long refCentroCusto { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return DocumentoID; }
            set { DocumentoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            DocumentoID = dr.GetInt64(dr.GetOrdinal("DocumentoID"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            refTipoDocumentoSerie = dr.GetInt64(dr.GetOrdinal("refTipoDocumentoSerie"));
            Descricao = dr.IsDBNull(dr.GetOrdinal("Descricao")) ? null : dr.GetString(dr.GetOrdinal("Descricao"));
            Num = dr.GetInt32(dr.GetOrdinal("Num"));
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            refTerceiro = dr.GetInt64(dr.GetOrdinal("refTerceiro"));
            Status = (global::QuabeLor.Business.Documentos.DocumentoStatus)dr.GetInt32(dr.GetOrdinal("Status"));
            refDocumentoExtorno = dr.GetInt64(dr.GetOrdinal("refDocumentoExtorno"));
            Extorno = dr.GetBoolean(dr.GetOrdinal("Extorno"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            refOperador = dr.GetInt64(dr.GetOrdinal("refOperador"));
            DataVencimento = dr.GetDateTime(dr.GetOrdinal("DataVencimento"));
            IsPendente = dr.GetBoolean(dr.GetOrdinal("IsPendente"));
            ModoEntrega = dr.IsDBNull(dr.GetOrdinal("ModoEntrega")) ? null : dr.GetString(dr.GetOrdinal("ModoEntrega"));
            Morada = dr.IsDBNull(dr.GetOrdinal("Morada")) ? null : dr.GetString(dr.GetOrdinal("Morada"));
            NIF = dr.IsDBNull(dr.GetOrdinal("NIF")) ? null : dr.GetString(dr.GetOrdinal("NIF"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            refCondicaoPagamento = dr.GetInt64(dr.GetOrdinal("refCondicaoPagamento"));
            refFechoCaixa = dr.GetInt64(dr.GetOrdinal("refFechoCaixa"));
            refListagemZ = dr.GetInt64(dr.GetOrdinal("refListagemZ"));
            refPosto = dr.GetInt64(dr.GetOrdinal("refPosto"));
            refAnoLectivo = dr.GetInt64(dr.GetOrdinal("refAnoLectivo"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            refUtilizadorConta = dr.GetInt64(dr.GetOrdinal("refUtilizadorConta"));
            refVending = dr.GetInt64(dr.GetOrdinal("refVending"));
            Troco = dr.GetDecimal(dr.GetOrdinal("Troco"));
            ValorEntregue = dr.GetDecimal(dr.GetOrdinal("ValorEntregue"));
            refCentroCusto = dr.GetInt64(dr.GetOrdinal("refCentroCusto"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add(refTipoDocumentoSerie);
            Parameters.Add(Descricao);
            Parameters.Add(Num);
            Parameters.Add(Data);
            Parameters.Add(refTerceiro);
            Parameters.Add((int)Status);
            Parameters.Add(refDocumentoExtorno);
            Parameters.Add(Extorno);
            Parameters.Add(refOperador);
            Parameters.Add(DataVencimento);
            Parameters.Add(IsPendente);
            Parameters.Add(ModoEntrega);
            Parameters.Add(Morada);
            Parameters.Add(NIF);
            Parameters.Add(Nome);
            Parameters.Add(refCondicaoPagamento);
            Parameters.Add(refFechoCaixa);
            Parameters.Add(refListagemZ);
            Parameters.Add(refPosto);
            Parameters.Add(refAnoLectivo);
            Parameters.Add(refUtilizador);
            Parameters.Add(refUtilizadorConta);
            Parameters.Add(refVending);
            Parameters.Add(Troco);
            Parameters.Add(ValorEntregue);
            Parameters.Add(refCentroCusto);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(DocumentoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "PC", "USR", "refTipoDocumentoSerie", "Descricao", "Num", "Data", "refTerceiro", "Status", "refDocumentoExtorno", "Extorno", "refOperador", "DataVencimento", "IsPendente", "ModoEntrega", "Morada", "NIF", "Nome", "refCondicaoPagamento", "refFechoCaixa", "refListagemZ", "refPosto", "refAnoLectivo", "refUtilizador", "refUtilizadorConta", "refVending", "Troco", "ValorEntregue", "refCentroCusto", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(string), typeof(int), typeof(DateTime), typeof(long), typeof(int), typeof(long), typeof(bool), typeof(long), typeof(DateTime), typeof(bool), typeof(string), typeof(string), typeof(string), typeof(string), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(decimal), typeof(decimal), typeof(long), typeof(int) });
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
