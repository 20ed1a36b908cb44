using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.TempoIO
{
    /// <summary>
    /// Histórico dos registos do relógio de ponto: guarda uma cópia do registo antes de ser alterado.
    /// </summary>
    public static class UtilizadorAcessoHistorico
    {
        public static void RegisterAcesso(long refRelogioRegisto)
        {
            if (refRelogioRegisto != 0) Sige3AppBase.Database.PropertiesProvider.RelogioRegistoHistorico(refRelogioRegisto);
        }
    }
}
