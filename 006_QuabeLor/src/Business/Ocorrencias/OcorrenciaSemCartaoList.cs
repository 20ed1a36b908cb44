using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Ocorrencias
{
    /// <summary>
    /// As entradas sem cartão.
    /// </summary>
    [Serializable]
    public class OcorrenciaSemCartaoList : tblOcorrenciaSemCartaoList<OcorrenciaSemCartao>
    {
        public OcorrenciaSemCartaoList() : base(Sige3AppBase.Database)
        {
        }

        public OcorrenciaSemCartaoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// As entradas sem cartão entre as duas datas (inclusive), por data.
        /// </summary>
        public void SelectEntreDatas(DateTime inicio, DateTime fim)
        {
            SelectRowByDatas(inicio, fim);
        }
    }
}
