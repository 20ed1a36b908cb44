using System;

namespace QuabeLor.Partners.MioUtilizadores
{
    /// <summary>
    /// One user row of the user export; the list finds it by ID.
    /// </summary>
    public class MioUtilizador
    {
        public Int64 ID { get; set; }
    }

    /// <summary>
    /// One row of the user export as it is written out.
    /// </summary>
    public class MioUtilizadorExport
    {
    }
}
