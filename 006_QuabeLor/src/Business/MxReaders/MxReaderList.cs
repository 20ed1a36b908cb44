/*
 * A typed list of MxReader rows, bound either to the application-wide database or to the one
 * given.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.MxReaders
{
    /// <summary>
    /// Lista dos leitores Mx Reader.
    /// </summary>
    [Serializable]
    public class MxReaderList : tblMxReaderList<MxReader>
    {
        public MxReaderList() : base(Sige3AppBase.Database)
        {
        }

        public MxReaderList(Sige3Database database) : base(database)
        {
        }
    }
}
