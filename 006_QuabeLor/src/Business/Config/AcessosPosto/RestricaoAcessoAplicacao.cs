using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.AcessosPosto
{
    /// <summary>
    /// Restrição de consumo: o grupo de utilizadores refUtilizadorGrupo só consome na aplicação/posto, na máquina de vending ou na fotocopiadora dadas (conforme o tipo).
    /// </summary>
    [Serializable]
    public class RestricaoAcessoAplicacao : tblRestricaoAcessoAplicacao
    {
        public RestricaoAcessoAplicacao() : base(Sige3AppBase.Database)
        {
        }

        public RestricaoAcessoAplicacao(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RestricaoAcessoAplicacaoList(Database);
        }

        /// <summary>
        /// A que se aplica a restrição (aplicação num posto, máquina de vending ou fotocopiadora).
        /// </summary>
        public new RestricaoAcessoTipos refRestricaoAcessoTipo
        {
            get { return (RestricaoAcessoTipos)base.refRestricaoAcessoTipo; }
            set { base.refRestricaoAcessoTipo = (int)value; }
        }

        /// <summary>
        /// O nome do grupo de utilizadores restringido, ou "".
        /// </summary>
        public string UtilizadorGrupoNome
        {
            get { var g = refUtilizadorGrupo == 0 ? null : QuabeLor.Business.Utilizadores.Grupos.UtilizadorGrupo.GetByID(Database, refUtilizadorGrupo); return g == null ? "" : g.Nome; }
        }

        /// <summary>
        /// O texto do tipo (enumRestricaoAcessoTipos*).
        /// </summary>
        public string TipoNome
        {
            get
            {
                switch (refRestricaoAcessoTipo)
                {
                    case RestricaoAcessoTipos.Vending: return QuabeLor.Strings.MioResources.enumRestricaoAcessoTiposVending;
                    case RestricaoAcessoTipos.Copier: return QuabeLor.Strings.MioResources.enumRestricaoAcessoTiposCopier;
                    default: return QuabeLor.Strings.MioResources.enumRestricaoAcessoTiposAplicacao;
                }
            }
        }

        /// <summary>
        /// O nome da aplicação, ou "".
        /// </summary>
        public string AplicacaoNome
        {
            get { var a = refAplicacao == 0 ? null : QuabeLor.Business.Config.Aplicacoes.Aplicacao.GetByID(Database, refAplicacao); return a == null ? "" : a.Nome; }
        }

        /// <summary>
        /// O nome do posto, ou "".
        /// </summary>
        public string PostoNome
        {
            get { var p = refPosto == 0 ? null : QuabeLor.Business.Config.RedeSIGE.Postos.Posto.GetByID(Database, refPosto); return p == null ? "" : p.Nome; }
        }
    }
}
