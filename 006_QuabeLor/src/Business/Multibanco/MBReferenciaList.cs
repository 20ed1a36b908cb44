/*
 * A typed list of MBReferencia rows, bound to the application-wide database or to the one given.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Multibanco
{
    /// <summary>
    /// Lista das referências multibanco.
    /// </summary>
    [Serializable]
    public class MBReferenciaList : tblMBReferenciaList<MBReferencia>
    {
        public MBReferenciaList() : base(Sige3AppBase.Database)
        {
        }

        public MBReferenciaList(Sige3Database database) : base(database)
        {
        }
    }
}
