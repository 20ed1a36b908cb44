using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.NotasFaltas
{
    /// <summary>
    /// Período de avaliação (1.º período, exame, ...) de um regime e de um perfil de avaliação.
    /// </summary>
    [Serializable]
    public class NotasPeriodo : tblNotasPeriodo
    {
        public NotasPeriodo() : base(Sige3AppBase.Database)
        {
        }

        public NotasPeriodo(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new NotasPeriodoList(Database);
        }

        public override string ToString()
        {
            return Nome;
        }
    }
}
