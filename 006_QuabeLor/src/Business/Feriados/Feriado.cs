using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Feriados
{
    /// <summary>
    /// Feriado: um dia (Data) sem actividade, com o seu nome.
    /// </summary>
    [Serializable]
    public class Feriado : corFeriado
    {
        public Feriado() : base(Sige3AppBase.Database)
        {
        }

        public Feriado(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new FeriadoList(Database);
        }
    }
}
