/*
 * List of avença periodicities, bound to the application-wide database or a given one; it adds no
 * queries to the generated base list.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores.Avencas.Periodicidade
{
    /// <summary>
    /// Lista de periodicidades de avenças.
    /// </summary>
    [Serializable]
    public class AvencaPeriodicidadeList : tblAvencaPeriodicidadeList<AvencaPeriodicidade>
    {
        public AvencaPeriodicidadeList() : base(Sige3AppBase.Database)
        {
        }

        public AvencaPeriodicidadeList(Sige3Database database) : base(database)
        {
        }
    }
}
