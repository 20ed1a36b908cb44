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

        /// <summary>
        /// Os dados do utilizador no ano lectivo dado; se não estiver inscrito, uns novos (ainda por gravar) nesse ano.
        /// </summary>
        public static UtilizadorAnoLectivo GetByForcedUserAno(long utilizadorID, long anoLectivoID)
        {
            UtilizadorAnoLectivo u = SelectByUtilizadorAnoLectivo(QuabeLor.Sige3.Business.Sige3AppBase.Database, utilizadorID, anoLectivoID);
            return u ?? new UtilizadorAnoLectivo(QuabeLor.Sige3.Business.Sige3AppBase.Database) { refUtilizador = utilizadorID, refAnoLectivo = anoLectivoID };
        }
    }
}
