using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.ControloAcessos
{
    [Serializable]
    public class AcessoParqueList : tblAcessoParqueList<AcessoParque>
    {
        public AcessoParqueList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public AcessoParqueList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// As entradas no parque entre as duas datas que ainda não têm saída.
        /// </summary>
        public void SelectEntreDatasPorSair(DateTime inicio, DateTime fim)
        {
            LoadFromSP("tblAcessoParque_SelectEntreDatasPorSair", inicio, fim);
        }
    }
}
