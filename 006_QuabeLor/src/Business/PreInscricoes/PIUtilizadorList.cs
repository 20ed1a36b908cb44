using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.PreInscricoes
{
    /// <summary>
    /// Lista de fichas de pré-inscrição.
    /// </summary>
    [Serializable]
    public class PIUtilizadorList : tblPIUtilizadorList<PIUtilizador>
    {
        public PIUtilizadorList() : base(Sige3AppBase.Database)
        {
        }

        public PIUtilizadorList(Sige3Database database) : base(database)
        {
        }

        public static PIUtilizadorList SelectAll(Sige3Database database)
        {
            PIUtilizadorList list = new PIUtilizadorList(database);
            list.SelectAll();
            return list;
        }

        /// <summary>
        /// As fichas com o estado, ano de escolaridade e ano lectivo dados (ano 0: qualquer).
        /// </summary>
        public static PIUtilizadorList SelectByEstadoAnosEscolarELectivo(int estado, long refAnoEscolaridade, long refAnoLectivo)
        {
            PIUtilizadorList list = new PIUtilizadorList(Sige3AppBase.Database);
            list.LoadFromSP("tblPIUtilizador_SelectRowByEstadoAnosEscolarELectivo", estado, refAnoEscolaridade, refAnoLectivo);
            return list;
        }
    }
}
