/*
 * Typed list of BMensagem rows, bound to Sige3AppBase.Database by the parameterless constructor or
 * to the database given.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// Lista de BMensagem.
    /// </summary>
    [Serializable]
    public class BMensagemList : tblBMensagemList<BMensagem>
    {
        public BMensagemList() : base(Sige3AppBase.Database)
        {
        }

        public BMensagemList(Sige3Database database) : base(database)
        {
        }

    }
}
