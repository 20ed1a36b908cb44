using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.NotasFaltas
{
    /// <summary>
    /// Perfil de avaliação: o conjunto de períodos de avaliação de uma turma.
    /// </summary>
    [Serializable]
    public class NotasPerfilPeriodo : tblNotasPerfilPeriodo
    {
        public NotasPerfilPeriodo()
        {
        }

        public NotasPerfilPeriodo(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new NotasPerfilPeriodoList(Database);
        }

        public override string ToString()
        {
            return Nome;
        }
    }
}
