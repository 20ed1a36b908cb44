/*
 * List of an entity's IBANs, bound to the application-wide database by the parameterless
 * constructor or to a given one, with no queries beyond the generated base.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Terceiros
{
    /// <summary>
    /// Lista dos IBAN da entidade.
    /// </summary>
    [Serializable]
    public class IbanEntidadeList : tblIbanEntidadeList<IbanEntidade>
    {
        public IbanEntidadeList() : base(Sige3AppBase.Database)
        {
        }

        public IbanEntidadeList(Sige3Database database) : base(database)
        {
        }
    }
}
