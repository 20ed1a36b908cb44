/*
 * Entity for an avença billing periodicity, bound to the application-wide database or a given one.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores.Avencas.Periodicidade
{
    /// <summary>
    /// Periodicidade de facturação das avenças.
    /// </summary>
    [Serializable]
    public class AvencaPeriodicidade : tblAvencaPeriodicidade
    {
        public AvencaPeriodicidade() : base(Sige3AppBase.Database)
        {
        }

        public AvencaPeriodicidade(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Supplies the matching list type on this entity's own database for generic code.
        /// </summary>
        public override IDBEntityListBase GetListInstance()
        {
            return new AvencaPeriodicidadeList(Database);
        }
    }
}
