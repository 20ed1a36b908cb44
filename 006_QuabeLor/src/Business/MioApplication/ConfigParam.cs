using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business
{
    /// <summary>
    /// Valor de um parâmetro (Chave "Classe.Propriedade"), geral (refPosto e refApp 0) ou de um posto e/ou aplicação.
    /// </summary>
    [Serializable]
    public class ConfigParam : corConfigParam
    {
        public ConfigParam() : base(Sige3AppBase.Database)
        {
        }

        public ConfigParam(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ConfigParamList(Database);
        }

        /// <summary>
        /// O valor lido como data e hora (escrito com MioConv.DateTimeToStr).
        /// </summary>
        public DateTime AsDateTime
        {
            get { return MioConv.ToDateTime(Valor); }
        }

        /// <summary>
        /// O valor lido como número inteiro (0 se não o é).
        /// </summary>
        public long AsLong
        {
            get { long v; return long.TryParse(Valor, out v) ? v : 0; }
        }

        string _postoNome;
        /// <summary>
        /// O nome do posto a que o valor se aplica ("" se se aplica a todos).
        /// </summary>
        public string PostoNome
        {
            get
            {
                if (_postoNome == null)
                {
                    var posto = refPosto == 0 ? null : QuabeLor.Business.Config.RedeSIGE.Postos.Posto.GetByID(Database, refPosto);
                    _postoNome = posto == null ? "" : posto.Nome;
                }
                return _postoNome;
            }
            set { _postoNome = value; }
        }

        string _aplicacaoNome;
        /// <summary>
        /// O nome da aplicação a que o valor se aplica ("" se é geral).
        /// </summary>
        public string AplicacaoNome
        {
            get
            {
                if (_aplicacaoNome == null)
                {
                    var app = refApp == 0 ? null : QuabeLor.Business.Config.Aplicacoes.Aplicacao.GetByID(Database, refApp);
                    _aplicacaoNome = app == null ? "" : app.Nome;
                }
                return _aplicacaoNome;
            }
            set { _aplicacaoNome = value; }
        }

        /// <summary>
        /// O hash do registo (CalculateHash) que lhe atribui quem o recalcula; a tabela não tem coluna para ele.
        /// </summary>
        public string HASH { get; set; }

        /// <summary>
        /// Grava o valor com a chave das tabelas protegidas; como nos cartões, sem hash guardado a chave não entra.
        /// </summary>
        public bool Update(string chave)
        {
            return Update();
        }

        /// <summary>
        /// Relê da base de dados os valores dos parâmetros da aplicação em curso (depois de os alterar).
        /// </summary>
        public static void Refresh()
        {
            if (QuabeLor.Applications.Configs.ParameterClass.InitLista != null)
                QuabeLor.Applications.Configs.ParameterClass.InitLista();
        }
    }
}
