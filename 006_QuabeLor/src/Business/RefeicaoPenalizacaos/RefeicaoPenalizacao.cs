using System;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.Business.RefeicaoPenalizacaos
{
    /// <summary>
    /// Penalização de refeição: o dia em que o utilizador fica penalizado.
    /// </summary>
    [Serializable]
    public class RefeicaoPenalizacao : tblRefeicaoPenalizacao
    {
        Utilizador _utilizador;

        public RefeicaoPenalizacao() : base(Sige3AppBase.Database)
        {
        }

        public RefeicaoPenalizacao(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RefeicaoPenalizacaoList(Database);
        }

        public Utilizador Utilizador
        {
            get
            {
                if (_utilizador == null || _utilizador.ID != refUtilizador)
                    _utilizador = refUtilizador == 0 ? null : Utilizador.GetByID(refUtilizador);
                return _utilizador;
            }
            set
            {
                _utilizador = value;
                refUtilizador = value == null ? 0 : value.ID;
            }
        }

        public string Nome
        {
            get { return Utilizador == null ? "" : Utilizador.Nome; }
        }

        public string ProcessoAsStr
        {
            get { return Utilizador == null ? "" : Utilizador.Processo.ToString(); }
        }

        /// <summary>
        /// Com o utilizador fixo (lista de um utilizador) a ficha grava; senão a ficha só acrescenta à lista de quem a abriu.
        /// </summary>
        public bool BlockUser { get; set; }

        /// <summary>
        /// O resultado da importação desta penalização (Processado, Duplicado).
        /// </summary>
        public string EstadoImport { get; set; }

        /// <summary>
        /// A refeição do utilizador no dia da penalização: consumida, marcada ou nenhuma ("").
        /// </summary>
        public string EstadoMarcacao
        {
            get
            {
                if (Utilizador == null)
                    return "";
                RefeicaoList refeicoes = RefeicaoList.SelectByUtilizador(Database, Utilizador);
                refeicoes.RemoveAll(r => r.DataRefeicao.Date != Data.Date);
                if (refeicoes.Exists(r => r.RefeicoesConsumidas > 0))
                    return MioResources.Consumida;
                return refeicoes.Exists(r => r.RefeicoesMarcadas > 0) ? MioResources.Marcadas : "";
            }
        }
    }
}
