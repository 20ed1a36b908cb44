/*
 * List of door rows; the parameterless constructor uses the application's Sige3AppBase.Database,
 * the other uses the one passed in.
 */
using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Acessos
{
    [Serializable]
    public class AcessoPontoPortaList : tblAcessoPontoPortaList<AcessoPontoPorta>
    {
        public AcessoPontoPortaList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public AcessoPontoPortaList(Sige3Database database) : base(database)
        {
        }
    }
}
