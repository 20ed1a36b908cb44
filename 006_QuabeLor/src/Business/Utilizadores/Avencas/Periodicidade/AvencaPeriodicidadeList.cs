using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Utilizadores.Avencas.Periodicidade
{
    /// <summary>
    /// Lista de periodicidades de avenças.
    /// </summary>
    [Serializable]
    public class AvencaPeriodicidadeList : tblAvencaPeriodicidadeList<AvencaPeriodicidade>
    {
        public AvencaPeriodicidadeList(Sige3Database database) : base(database)
        {
        }
    }
}
