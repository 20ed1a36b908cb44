/*
 * Turns a licence region code into a localized country name. Portugal and Brasil come from
 * MioResources and Angola from CalteviaResources; any other code returns the MioResources.Nenhuma
 * text.
 */
using QuabeLor.Strings;

namespace QuabeLor.Business.Licences
{
    /// <summary>
    /// O nome da região do licenciado (Licenca.Regiao).
    /// </summary>
    public static class LicencaPaisesT
    {
        public static string ToString(int regiao)
        {
            switch (regiao)
            {
                case RegiaoTipos.PORTUGAL: return MioResources.Portugal;
                case (int)Regioes.BRA_BRASIL: return MioResources.Brasil;
                case RegiaoTipos.ANGOLA: return CalteviaResources.Angola;
                default: return MioResources.Nenhuma;
            }
        }
    }
}
