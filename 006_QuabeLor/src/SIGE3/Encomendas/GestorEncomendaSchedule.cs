using QuabeLor.Sige3.Business;

namespace QuabeLor.Sige3.Encomendas
{
    /// <summary>
    /// Cria as agendas de encomendas do Gestor.
    /// </summary>
    public static class GestorEncomendaSchedule
    {
        /// <summary>Uma agenda nova (por gravar), activa, de hoje a hoje.</summary>
        public static EncomendaSchedule NewEncomendaSchedule()
        {
            EncomendaSchedule s = new EncomendaSchedule(Sige3AppBase.Database);
            s.Inicio = Sige3AppBase.Now.Date;
            s.Fim = Sige3AppBase.Now.Date;
            s.Activo = true;
            return s;
        }
    }
}
