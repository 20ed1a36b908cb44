/*
 * List of elevator rows that can be loaded by access point. The parameterless constructor binds to
 * the application's Sige3AppBase.Database.
 */
using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Acessos
{
    [Serializable]
    public class AcessoPontoElevadorList : tblAcessoPontoElevadorList<AcessoPontoElevador>
    {
        public AcessoPontoElevadorList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public AcessoPontoElevadorList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os elevadores do ponto de acesso.
        /// </summary>
        public static AcessoPontoElevadorList GetByPonto(QuabeLor.Business.ControloAcessos.AcessoPonto ponto)
        {
            // The list takes the point's own database, so ponto must not be null. A point with no
            // elevators yields an empty list.
            AcessoPontoElevadorList list = new AcessoPontoElevadorList(ponto.Database);
            list.SelectRowByAcessoPonto(ponto.ID);
            return list;
        }
    }
}
