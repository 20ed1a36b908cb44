using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.FechoDeMes
{
    /// <summary>
    /// Lista dos fechos de mês.
    /// </summary>
    [Serializable]
    public class FechoMesList : tblFechoMesList<FechoMes>
    {
        public FechoMesList() : base(Sige3AppBase.Database)
        {
        }

        public FechoMesList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Todos os fechos, por ano e mês.
        /// </summary>
        public static FechoMesList SelectAll(Sige3Database database)
        {
            FechoMesList l = new FechoMesList(database);
            l.LoadFromSP("tblFechoMes_SelectRowAllOrdered");
            return l;
        }
    }
}
