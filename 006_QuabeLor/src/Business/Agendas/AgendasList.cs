/*
 * Agenda list that accepts the AgendaTipos enum and converts it to the integer key that the base
 * selector takes.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Agenda
{
    [Serializable]
    public class AgendasList : tblAgendaList<Agendas>
    {
        public AgendasList(Sige3Database database) : base(database)
        {
        }

        public void SelectByTipo(AgendaTipos tipo)
        {
            // Without the cast, the call would pick this overload again and recurse forever.
            SelectByTipo((int)tipo);
        }

        public static AgendasList GetByTipo(AgendaTipos tipo)
        {
            AgendasList l = new AgendasList(Sige3AppBase.Database);
            l.SelectByTipo(tipo);
            return l;
        }
    }
}
