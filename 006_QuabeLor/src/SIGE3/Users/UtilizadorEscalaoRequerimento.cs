/*
 * The entity for one escalão request row, bound to a database, with its list class and a copy
 * helper.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Sige3.Users
{
    /// <summary>
    /// Requerimento de escalão de um utilizador (data do pedido e validade).
    /// </summary>
    [Serializable]
    public class UtilizadorEscalaoRequerimento : tblUtilizadorEscalaoRequerimento
    {
        public UtilizadorEscalaoRequerimento() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorEscalaoRequerimento(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new UtilizadorEscalaoRequerimentoList(Database);
        }

        public UtilizadorEscalaoRequerimento Clone()
        {
            // MemberwiseClone makes a shallow copy. Value fields are copied, while reference
            // fields, such as a database reference, are shared with the original.
            return (UtilizadorEscalaoRequerimento)MemberwiseClone();
        }
    }
}
