/*
 * Typed list of SalaTurma rows, with a factory that loads the classes assigned to one room.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Salas
{
    [Serializable]
    public class SalaTurmaList : tblSalaTurmaList<SalaTurma>
    {
        public SalaTurmaList() : base(Sige3AppBase.Database)
        {
        }

        public SalaTurmaList(Sige3Database database) : base(database)
        {
        }

        public static SalaTurmaList GetBySala(Sala sala)
        {
            // A null sala gives an empty list on the shared database; otherwise the list shares
            // the room's own database.
            var l = new SalaTurmaList(sala == null ? Sige3AppBase.Database : sala.Database);
            if (sala != null) l.SelectRowBySala(sala.ID);
            return l;
        }
    }
}
