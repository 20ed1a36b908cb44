using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.NotasFaltas
{
    /// <summary>
    /// Lista de anos de escolaridade.
    /// </summary>
    [Serializable]
    public class AnoList : tblAnoList<Ano>
    {
        public AnoList() : base(Sige3AppBase.Database)
        {
        }

        public AnoList(Sige3Database database) : base(database)
        {
        }

        public static AnoList SelectAll(Sige3Database database)
        {
            AnoList l = new AnoList(database);
            l.SelectAll();
            return l;
        }

        /// <summary>
        /// Os anos do ano lectivo e ciclo dados que têm turmas no estabelecimento e regime dados.
        /// </summary>
        public void SelectByEstabelecimentoAnoLetivoRegimeCiclo(long refEstabelecimento, long refAnoLectivo, long refRegime, long refCiclo)
        {
            LoadFromSP("tblAno_SelectByEstabelecimentoAnoLetivoRegimeCiclo", refEstabelecimento, refAnoLectivo, refRegime, refCiclo);
        }

        public static AnoList GetAll()
        {
            AnoList list = new AnoList(Sige3AppBase.Database);
            list.SelectAll();
            return list;
        }
    }
}
