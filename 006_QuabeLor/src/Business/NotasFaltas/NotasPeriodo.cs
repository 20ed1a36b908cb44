using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.NotasFaltas
{
    /// <summary>
    /// Período de avaliação (1.º período, exame, ...) de um regime e de um perfil de avaliação.
    /// </summary>
    [Serializable]
    public class NotasPeriodo : tblNotasPeriodo
    {
        public NotasPeriodo()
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
