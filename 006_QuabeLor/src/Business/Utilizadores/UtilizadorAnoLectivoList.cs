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

        /// <summary>
        /// Os dados do utilizador no ano lectivo dado, ou null se não estiver inscrito nesse ano.
        /// </summary>
        public static UtilizadorAnoLectivo SelectByUtilizadorAnoLectivo(Sige3Database database, long utilizadorID, long anoLectivoID)
        {
            UtilizadorAnoLectivoList list = new UtilizadorAnoLectivoList(database);
            list.SelectRowByUtilizadorAnoLectivo(utilizadorID, anoLectivoID);
            return list.Count > 0 ? list[0] : null;
        }
    }
}
