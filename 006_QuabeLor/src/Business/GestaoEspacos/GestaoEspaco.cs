using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.GestaoEspacos
{
    /// <summary>
    /// Página da gestão de espaços: o local de acesso que um posto mostra (o botão com o nome do local).
    /// </summary>
    [Serializable]
    public class GestaoEspaco : tblGestaoEspaco
    {
        public GestaoEspaco() : base(Sige3AppBase.Database)
        {
        }

        public GestaoEspaco(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new GestaoEspacoList(Database);
        }

        /// <summary>
        /// O texto do botão da página: o nome do local.
        /// </summary>
        public string TextoBotao
        {
            get { var l = new QuabeLor.Business.ControloAcessos.AcessoLocal(Database); return refAcessoLocal != 0 && l.Select(refAcessoLocal) ? l.Nome : ""; }
        }

        public string PostoNome
        {
            get { var p = refPosto == 0 ? null : QuabeLor.Business.Config.RedeSIGE.Postos.Posto.GetByID(Database, refPosto); return p == null ? "" : p.Nome; }
        }
    }
}
