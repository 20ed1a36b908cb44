/*
 * List of space schedule bases, with a static loader for the monthly-fee schedules on the
 * application database.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.GestaoEspacos
{
    [Serializable]
    public class GestaoEspacoBaseList : tblGestaoEspacoBaseList<GestaoEspacoBase>
    {
        public GestaoEspacoBaseList() : base(Sige3AppBase.Database)
        {
        }

        public GestaoEspacoBaseList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os horários de mensalidades, por nome.
        /// </summary>
        public static GestaoEspacoBaseList GetAllMensalidade()
        {
            GestaoEspacoBaseList l = new GestaoEspacoBaseList(Sige3AppBase.Database);
            // The filter and the order by name are left to SelectRowMensalidade; this method only
            // builds and fills the list.
            l.SelectRowMensalidade();
            return l;
        }
    }
}
