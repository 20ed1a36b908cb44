/*
 * A typed list of Lavandaria rows; the parameterless constructor uses the application-wide Sige3
 * database, and the other binds to the database passed in.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.Lavandarias
{
    [Serializable]
    public class LavandariaList : tblLavandariaList<Lavandaria>
    {
        public LavandariaList() : base(Sige3AppBase.Database)
        {
        }

        public LavandariaList(Sige3Database database) : base(database)
        {
        }
    }
}
