using System;

namespace QuabeLor.Data.Sige3
{
    public partial class Sige3PropertiesProvider
    {
        /// <summary>
        /// A data do primeiro registo do relógio de ponto (a data de agora se não há nenhum).
        /// </summary>
        public object GetDataMin()
        {
            return GetFromSP("GetDataMin");
        }

        /// <summary>
        /// Copia o registo do relógio de ponto, como está, para tblRelogioRegistoHistorico.
        /// </summary>
        public object RelogioRegistoHistorico(long refRelogioRegisto)
        {
            return GetFromSP("tblRelogioRegisto_Historico", refRelogioRegisto);
        }
    }
}
