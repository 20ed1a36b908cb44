using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores.Avencas
{
    /// <summary>
    /// Lista de avenças de utilizadores.
    /// </summary>
    [Serializable]
    public class UtilizadorAvencaList : tblUtilizadorAvencaList<UtilizadorAvenca>
    {
        public UtilizadorAvencaList() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorAvencaList(Sige3Database database) : base(database)
        {
        }

        public static UtilizadorAvencaList GetByUser(long refUtilizador)
        {
            UtilizadorAvencaList list = new UtilizadorAvencaList(Sige3AppBase.Database);
            list.SelectRowByUtilizador(refUtilizador);
            return list;
        }

        public static UtilizadorAvencaList GetByUser(Utilizador utilizador)
        {
            return GetByUser(utilizador.ID);
        }

        public void SelectByUtilizador(long refUtilizador)
        {
            SelectRowByUtilizador(refUtilizador);
        }

        public void SelectByUtilizador(Utilizador utilizador)
        {
            SelectRowByUtilizador(utilizador.ID);
        }

        public void SelectByrefUtilizador(long refUtilizador)
        {
            SelectRowByUtilizador(refUtilizador);
        }

        /// <summary>
        /// As avenças do utilizador de ua com o mesmo produto, periodicidade, tipo, início e fim (o fim só conta
        /// quando FimActive).
        /// </summary>
        public void SelectByUtilizadorAvenca(UtilizadorAvenca ua)
        {
            LoadFromSP("tblUtilizadorAvenca_SelectByUtilizadorAvenca", ua.refUtilizador, ua.refProduto, ua.refAvencaPeriodicidade,
                (int)ua.Tipo, ua.Inicio, ua.Fim, ua.FimActive);
        }

        /// <summary>
        /// As avenças em vigor em algum dia entre inicio e fim (começam até fim e não acabam antes de inicio).
        /// </summary>
        public void SelectByDatas(DateTime inicio, DateTime fim)
        {
            LoadFromSP("tblUtilizadorAvenca_SelectByDatas", inicio, fim);
        }
    }
}
