using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>
    /// Lista dos dados de utilizadores por ano lectivo.
    /// </summary>
    [Serializable]
    public class UtilizadorAnoLectivoList : tblUtilizadorAnoLectivoList<UtilizadorAnoLectivo>
    {
        public UtilizadorAnoLectivoList(Sige3Database database) : base(database)
        {
        }

        public void SelectUtilizadorAnoLectivo(long refUtilizador, long refAnoLectivo)
        {
            SelectRowByUtilizadorAnoLectivo(refUtilizador, refAnoLectivo);
        }
    }
}
