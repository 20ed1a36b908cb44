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
    }
}
