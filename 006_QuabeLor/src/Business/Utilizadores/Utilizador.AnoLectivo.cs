using QuabeLor.Business.NotasFaltas;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores
{
    public partial class Utilizador
    {
        /// <summary>
        /// Os dados do utilizador no ano lectivo activo.
        /// </summary>
        public UtilizadorAnoLectivo UtilizadorAnoLectivo
        {
            get { return GetUtilizadorAnoLectivo(Sige3AppBase.AnoLectivoID); }
        }

        public UtilizadorAnoLectivo GetUtilizadorAnoLectivo(AnoLectivo anoLectivo)
        {
            return GetUtilizadorAnoLectivo(anoLectivo.ID);
        }
    }
}
