using System;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Planos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Senhas
{
    /// <summary>
    /// Lote de senhas: cria TotalSenhas senhas iguais; as de associação são pagas por um carregamento da conta (Plano).
    /// </summary>
    [Serializable]
    public class SenhaProcessamento : tblSenhaProcessamento
    {
        private SenhaList _Senhas;

        public SenhaProcessamento() : base(Sige3AppBase.Database)
        {
        }

        public SenhaProcessamento(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new SenhaProcessamentoList(Database);
        }

        public new SenhaTipos Tipo
        {
            get { return (SenhaTipos)base.Tipo; }
            set { base.Tipo = (int)value; }
        }

        public int TipoAsInt
        {
            get { return base.Tipo; }
            set { base.Tipo = value; }
        }

        public string TipoAsStr
        {
            get { return Tipo.ToString(); }
        }

        /// <summary>
        /// O dia em que o lote foi emitido (Data, que a gravação do lote novo preenche); vazio sem ele.
        /// </summary>
        public string DataEmissaoAsStr
        {
            get { return Data <= new DateTime(1900, 1, 1) ? "" : MioConv.DateToStr(Data); }
        }

        /// <summary>
        /// Quantas senhas do lote estão ainda por usar.
        /// </summary>
        public int TotalLivres
        {
            get { return PorUsar.Count; }
        }

        /// <summary>
        /// Grava o lote novo com a data de emissão de hoje, quando não traz outra.
        /// </summary>
        public override long Insert()
        {
            if (Data <= new DateTime(1900, 1, 1)) Data = Database.GetNow();
            return base.Insert();
        }

        public Plano Plano
        {
            get { return refPlano == 0 ? null : Plano.GetByID(Database, refPlano); }
        }

        /// <summary>
        /// As senhas do lote.
        /// </summary>
        public SenhaList Senhas
        {
            get
            {
                if (_Senhas == null) _Senhas = SenhaList.GetByProcessamento(this);
                return _Senhas;
            }
        }

        /// <summary>
        /// As senhas do lote ainda por usar.
        /// </summary>
        public SenhaList PorUsar
        {
            get
            {
                SenhaList l = new SenhaList(Database);
                l.AddRange(Senhas.FindAll(s => s.Estado == SenhaEstados.Gravada));
                return l;
            }
        }

        /// <summary>
        /// Esquece as senhas lidas, para que Senhas e PorUsar se leiam de novo.
        /// </summary>
        public void ClearPorUsarSenhas()
        {
            _Senhas = null;
        }

        /// <summary>
        /// Cria as TotalSenhas senhas do lote (números 1, 2, ...) com o nome, valor e período da senha modelo.
        /// </summary>
        public void CriarSenhas(Senha modelo)
        {
            for (int i = 1; i <= TotalSenhas; i++)
            {
                Senha s = new Senha(Database);
                s.refSenhaProcessamento = SenhaProcessamentoID;
                s.SerieNum = i;
                s.Nome = string.IsNullOrEmpty(modelo.Nome) ? Nome : modelo.Nome;
                s.Valor = modelo.Valor;
                s.DataInicio = modelo.DataInicio;
                s.DataFim = modelo.IsDiaUnico ? modelo.DataInicio : modelo.DataFim;
                s.IsDiaUnico = modelo.IsDiaUnico;
                s.Estado = SenhaEstados.Gravada;
                s.Insert();
            }
            _Senhas = null;
        }

        /// <summary>
        /// Anula as senhas do lote ainda por usar.
        /// </summary>
        public bool AnularSenhas()
        {
            bool ok = true;
            _Senhas = null;
            foreach (Senha s in PorUsar)
            {
                s.Estado = SenhaEstados.Anulada;
                ok &= s.Update();
            }
            _Senhas = null;
            return ok;
        }

        /// <summary>
        /// Carrega a conta do lote com o valor (documento de carregamento na primeira série de carregamentos, com os
        /// pagamentos dados) e guarda o documento no lote.
        /// </summary>
        public InsertAndIntegrateResult Carregamento(bool TransStart, decimal valor, DateTime data, DocumentoPagamentoList pagamentos)
        {
            TipoDocumentoSerieList series = TipoDocumentoSerieList.GetByTipo(TiposDocumento.NotaDeCarregamento);
            if (series.Count == 0 || refPlano == 0)
                return new InsertAndIntegrateResult(false, null, null);
            Documento doc = new Documento(Database);
            doc.refTipoDocumentoSerie = series[0].ID;
            doc.Data = data;
            doc.DataVencimento = data;
            doc.Nome = ClienteNome;
            doc.NIF = ClienteNIF;
            doc.Morada = ClienteMorada;
            DocumentoLinha linha = doc.AddLinha(0, Nome, 1, valor, 0, true);
            linha.Tipo = DocumentoLinhaTipos.Carregamento;
            linha.refPlano = refPlano;
            if (pagamentos != null) doc.Pagamentos.AddRange(pagamentos);
            InsertAndIntegrateResult res = doc.InsertAndIntegrate(TransStart);
            if (res.InsertResult && res.IntegracaoResult != null && res.IntegracaoResult.IsOk())
            {
                refDocumento = doc.ID;
                Update();
            }
            return res;
        }
    }
}
