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

        /// <summary>
        /// Tira da lista os pontos que já estão nos perfis dados.
        /// </summary>
        public void FilterByRegraProfiles(AcessoRegraProfilesList perfis)
        {
            RemoveAll(x => perfis.Exists(p => p.refAcessoPonto == x.ID));
        }

        /// <summary>
        /// Os pontos de acesso que nenhum outro terminal biométrico usa (o do terminal dado fica).
        /// </summary>
        public static AcessoPontoList GetByTerminalLivre(QuabeLor.Business.Biometria.BTerminal terminal)
        {
            var pontos = new AcessoPontoList(Sige3AppBase.Database);
            pontos.SelectAll();
            var terminais = QuabeLor.Business.Biometria.BTerminalList.SelectAll(Sige3AppBase.Database);
            pontos.RemoveAll(p => terminais.Exists(t => t.refAcessoPonto == p.ID && (terminal == null || t.ID != terminal.ID)));
            return pontos;
        }
    }
}
