using System;
using System.Collections.Generic;
using QuabeLor.Business.Documentos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Multibanco
{
    /// <summary>
    /// Referência multibanco (entidade, referência, valor) emitida para pagar um documento.
    /// </summary>
    [Serializable]
    public class DocumentoMultibanco : tblDocumentoMultibanco
    {
        static readonly int[] Pesos = { 51, 73, 17, 89, 38, 62, 45, 53, 15, 50, 5, 49, 34, 81, 76, 27, 90, 9, 30, 3 };

        public DocumentoMultibanco() : base(Sige3AppBase.Database)
        {
        }

        public DocumentoMultibanco(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new DocumentoMultibancoList(Database);
        }

        /// <summary>
        /// A referência de 9 dígitos: subentidade (3), identificador (4) e os 2 dígitos de controlo calculados
        /// sobre entidade, subentidade, identificador e valor em cêntimos (8 dígitos).
        /// </summary>
        public static string CalculaReferencia(int entidade, int subEntidade, long identificador, decimal valor)
        {
            string id = (subEntidade % 1000).ToString("000") + (identificador % 10000).ToString("0000");
            string s = (entidade % 100000).ToString("00000") + id + ((long)Math.Round(valor * 100) % 100000000).ToString("00000000");
            int soma = 0;
            for (int i = 0; i < s.Length; i++)
                soma += (s[i] - '0') * Pesos[i];
            return id + (98 - soma % 97).ToString("00");
        }

        /// <summary>
        /// Emite e grava a referência multibanco do total do documento, com a entidade dos parâmetros.
        /// </summary>
        public static List<Result> CriaReferencias(Documento doc)
        {
            List<Result> r = new List<Result>();
            int entidade = MioApplication.SIGE.Params.Multibanco.Entidade;
            if (entidade <= 0)
            {
                r.Add(Result.Error(QuabeLor.Strings.MioResources.O_sistema_multibanco_nao_esta_corretamente_configurado));
                return r;
            }
            DocumentoMultibanco dm = new DocumentoMultibanco(doc.Database)
            {
                refDocumento = doc.ID,
                Entidade = entidade.ToString("00000"),
                Valor = doc.TotalComIva,
                Data = Sige3AppBase.Now,
                Referencia = CalculaReferencia(entidade, MioApplication.SIGE.Params.Multibanco.IdentificacaoInstituicaoOrigem, doc.ID, doc.TotalComIva)
            };
            dm.ID = dm.Insert();
            r.Add(dm.ID != 0 ? Result.NewOk(dm) : Result.Error(QuabeLor.Strings.MioResources.ErroGravarDocumento));
            return r;
        }

        /// <summary>
        /// A referência emitida com esta entidade, referência e valor; null se não há.
        /// </summary>
        public static DocumentoMultibanco GetByEntidadeReferencia(string entidade, string referencia, decimal valor)
        {
            DocumentoMultibancoList l = new DocumentoMultibancoList(Sige3AppBase.Database);
            l.SelectRowByEntidadeReferencia(entidade, referencia);
            return l.Find(d => d.Valor == valor);
        }
    }
}
