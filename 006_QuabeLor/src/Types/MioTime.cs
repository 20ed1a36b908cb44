using System;
using QuabeLor.Applications;

namespace QuabeLor.Types
{
    /// <summary>
    /// Hora corrente: a da aplicação em curso (a do servidor de base de dados, quando a tem), ou a do computador.
    /// </summary>
    public static class MioTime
    {
        public static DateTime Now
        {
            get
            {
                if (MioApplicationBase.Instance != null)
                    return MioApplicationBase.Now;
                return DateTime.Now;
            }
        }
    }
}
