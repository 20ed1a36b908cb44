/*
 * Typed list of the account rows of a month close, with a static loader that takes the FechoMes
 * object itself.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.FechoDeMes
{
    /// <summary>
    /// Lista das contas de um fecho de mês.
    /// </summary>
    [Serializable]
    public class FechoMesContaList : tblFechoMesContaList<FechoMesConta>
    {
        public FechoMesContaList() : base(Sige3AppBase.Database)
        {
        }

        public FechoMesContaList(Sige3Database database) : base(database)
        {
        }

        public static FechoMesContaList GetByFecho(FechoMes fecho)
        {
            // Runs on the fecho's own database. A null fecho throws here, and an unsaved one
            // passes ID 0 to the stored procedure.
            FechoMesContaList l = new FechoMesContaList(fecho.Database);
            l.LoadFromSP("tblFechoMesConta_SelectRowByFechoMes", fecho.ID);
            return l;
        }
    }
}
