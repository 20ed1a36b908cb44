using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores.Avencas.Periodicidade
{
    /// <summary>
    /// Período de uma periodicidade de avenças: os dias (dia e mês) que processa e os que factura.
    /// </summary>
    [Serializable]
    public class AvencaPeriodicidadeBloco : tblAvencaPeriodicidadeBloco
    {
        public AvencaPeriodicidadeBloco() : base(Sige3AppBase.Database)
        {
        }

        public AvencaPeriodicidadeBloco(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AvencaPeriodicidadeBlocoList(Database);
        }
    }
}
