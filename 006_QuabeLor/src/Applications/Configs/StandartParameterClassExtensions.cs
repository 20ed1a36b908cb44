using System.Collections.Generic;

namespace QuabeLor.Applications.Configs
{
    public static class StandartParameterClassExtensions
    {
        /// <summary>
        /// Valores guardados na base de dados para a chave (um por posto, aplicação ou operador).
        /// </summary>
        public static List<object> GetParameters(this StandartParameterClass p, string Key)
        {
            List<object> l = new List<object>();
            if (p is SecurityClass)
                l.AddRange(MioApplicationBase.Config.Security_GetAll().FindAll(s => s.Key == Key).ToArray());
            else
                l.AddRange(MioApplicationBase.Config.Parameters_GetAll().FindAll(m => m.Key == Key).ToArray());
            return l;
        }
    }
}
