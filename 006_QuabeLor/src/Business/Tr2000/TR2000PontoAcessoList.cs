using System;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Tr2000
{
    [Serializable]
    public class TR2000PontoAcessoList : tblTR2000PontoAcessoList<TR2000PontoAcesso>
    {
        public TR2000PontoAcessoList() : base(Sige3AppBase.Database)
        {
        }

        public TR2000PontoAcessoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os pontos de acesso do perfil (nenhum sem perfil).
        /// </summary>
        public static TR2000PontoAcessoList GetByPerfil(TR2000Perfil perfil)
        {
            TR2000PontoAcessoList l = new TR2000PontoAcessoList(Sige3AppBase.Database);
            if (perfil != null)
                l.SelectRowByTR2000Perfil(perfil.ID);
            return l;
        }

        /// <summary>
        /// A posição da linha que indica o ponto de acesso dado, -1 se nenhuma.
        /// </summary>
        public int IndexOfPontoAcesso(AcessoPonto ponto)
        {
            return ponto == null ? -1 : FindIndex(p => p.refPontoAcesso == ponto.ID);
        }
    }
}
