using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.ControloAcessos
{
    [Serializable]
    public class AcessoPontoList : tblAcessoPontoList<AcessoPonto>
    {
        public AcessoPontoList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public AcessoPontoList(Sige3Database database) : base(database)
        {
        }

        public static AcessoPontoList SelectAll(Sige3Database database)
        {
            var list = new AcessoPontoList(database);
            list.SelectAll();
            return list;
        }

        public static AcessoPontoList SelectPontosByLocal(Sige3Database database, AcessoLocal local)
        {
            var list = new AcessoPontoList(database);
            if (local != null) list.SelectRowByAcessoLocal(local.ID);
            return list;
        }

        public static AcessoPontoList GetByLocal(AcessoLocal local)
        {
            return SelectPontosByLocal(Sige3AppBase.Database, local);
        }

        /// <summary>
        /// Os pontos de acesso dos horários dos grupos do utilizador (onde ele pode registar a assiduidade).
        /// </summary>
        public void SelectPontosByGrupoRegistoUtilizador(long refUtilizador)
        {
            LoadFromSP("tblAcessoPonto_SelectPontosByGrupoRegistoUtilizador", refUtilizador);
        }

        /// <summary>
        /// Os pontos de acesso do local do posto.
        /// </summary>
        public void SelectRowByPostoID(long refPosto)
        {
            LoadFromSP("tblAcessoPonto_SelectRowByPostoID", refPosto);
        }
    }
}
