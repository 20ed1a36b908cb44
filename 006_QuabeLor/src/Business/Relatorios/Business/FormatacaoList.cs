/*
 * List of Formatacao rows, bound to a given database or to Sige3AppBase.Database, with no queries
 * of its own.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Business
{
    [Serializable]
    public class FormatacaoList : tblFormatacaoList<Formatacao>
    {
        public FormatacaoList() : base(Sige3AppBase.Database)
        {
        }

        public FormatacaoList(Sige3Database database) : base(database)
        {
        }
    }
}
