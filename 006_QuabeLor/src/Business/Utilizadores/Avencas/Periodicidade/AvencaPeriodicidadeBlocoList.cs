/*
 * List of the periods (blocks) that make up an avença periodicity, with a loader for one
 * periodicity.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores.Avencas.Periodicidade
{
    /// <summary>
    /// Lista de períodos de periodicidades de avenças.
    /// </summary>
    [Serializable]
    public class AvencaPeriodicidadeBlocoList : tblAvencaPeriodicidadeBlocoList<AvencaPeriodicidadeBloco>
    {
        public AvencaPeriodicidadeBlocoList() : base(Sige3AppBase.Database)
        {
        }

        public AvencaPeriodicidadeBlocoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os períodos da periodicidade dada.
        /// </summary>
        public static AvencaPeriodicidadeBlocoList GetByPeriodicidade(AvencaPeriodicidade periodicidade)
        {
            AvencaPeriodicidadeBlocoList list = new AvencaPeriodicidadeBlocoList(Sige3AppBase.Database);
            // periodicidade must not be null. Only its ID is passed to the generated select, which
            // runs on the application-wide database even if the periodicity uses another.
            list.SelectRowByPeriodicidade(periodicidade.ID);
            return list;
        }
    }
}
