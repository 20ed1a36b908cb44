/*
 * A typed list of Motivo rows, bound either to the application-wide database or to the database
 * passed to the constructor.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Motivos
{
    /// <summary>
    /// Lista dos motivos.
    /// </summary>
    [Serializable]
    public class MotivoList : tblMotivoList<Motivo>
    {
        public MotivoList() : base(Sige3AppBase.Database)
        {
        }

        public MotivoList(Sige3Database database) : base(database)
        {
        }
    }
}
