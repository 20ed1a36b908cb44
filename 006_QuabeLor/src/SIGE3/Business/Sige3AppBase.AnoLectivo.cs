using QuabeLor.Business.NotasFaltas;

namespace QuabeLor.Sige3.Business
{
    public abstract partial class Sige3AppBase
    {
        private static AnoLectivo _anoLectivo;

        /// <summary>
        /// O ano lectivo em que a aplicação trabalha: o activo na data do servidor, lido no primeiro uso, ou o que lhe foi dado.
        /// </summary>
        public static AnoLectivo AnoLectivo
        {
            get
            {
                if (_anoLectivo == null)
                    _anoLectivo = AnoLectivo.GetActivo();
                return _anoLectivo;
            }
            set { _anoLectivo = value; }
        }

        /// <summary>
        /// ID do ano lectivo em uso (0 sem ano lectivo activo).
        /// </summary>
        public static long AnoLectivoID
        {
            get { return AnoLectivo == null ? 0 : AnoLectivo.ID; }
        }
    }
}
