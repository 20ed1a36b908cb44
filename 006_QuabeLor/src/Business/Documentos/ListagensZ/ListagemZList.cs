using System;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos.ListagensZ
{
    /// <summary>
    /// Lista das listagens Z.
    /// </summary>
    [Serializable]
    public class ListagemZList : tblListagemZList<ListagemZ>
    {
        public ListagemZList() : base(Sige3AppBase.Database)
        {
        }

        public ListagemZList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// As listagens de um posto (todos, sendo null) entre as datas dadas.
        /// </summary>
        public static ListagemZList GetByPostoData(Posto posto, DateTime inicio, DateTime fim)
        {
            ListagemZList l = new ListagemZList(Sige3AppBase.Database);
            l.LoadFromSP("tblListagemZ_SelectRowByPostoData", posto == null ? 0 : posto.ID, inicio, fim);
            return l;
        }
    }
}
