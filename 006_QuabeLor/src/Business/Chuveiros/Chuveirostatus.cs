using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Chuveiros
{
    /// <summary>
    /// Estado dos controladores de chuveiros (o que o painel mostra).
    /// </summary>
    public static class Chuveirostatus
    {
        /// <summary>
        /// Grava o estado do controlador; falso quando o controlador não existe.
        /// </summary>
        public static bool ActualizarControlador(long controladorID, int estado)
        {
            ChuveiroControlador c = new ChuveiroControlador(Sige3AppBase.Database);
            if (!c.Select(controladorID)) return false;
            c.Estado = estado;
            return c.Update();
        }
    }
}
