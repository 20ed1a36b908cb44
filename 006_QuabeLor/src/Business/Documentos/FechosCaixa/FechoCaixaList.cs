using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos.FechosCaixa
{
    [Serializable]
    public class FechoCaixaList : tblFechoCaixaList<FechoCaixa>
    {
        public FechoCaixaList() : base(Sige3AppBase.Database)
        {
        }

        public FechoCaixaList(Sige3Database database) : base(database)
        {
        }

        public static FechoCaixaList SelectAllOrderByDataDesc()
        {
            FechoCaixaList l = new FechoCaixaList(Sige3AppBase.Database);
            l.LoadFromSP("tblFechoCaixa_SelectAllOrderByDataDesc");
            return l;
        }

        /// <summary>
        /// A abertura da caixa que o fecho dado fecha: a última abertura da mesma conta de caixa até à data do fecho.
        /// </summary>
        public void GetAbertura(long fechoCaixaID)
        {
            LoadFromSP("tblFechoCaixa_GetAbertura", fechoCaixaID);
        }

        /// <summary>
        /// Os registos do tipo dado entre as datas, do posto dado (de todos com 0).
        /// </summary>
        public static FechoCaixaList GetByDatasPostoTipo(DateTime inicio, DateTime fim, long postoID, FechoCaixaTipos tipo)
        {
            FechoCaixaList l = new FechoCaixaList(Sige3AppBase.Database);
            l.SelectRowByDatasPostoTipo(inicio, fim, postoID, (int)tipo);
            return l;
        }
    }
}
