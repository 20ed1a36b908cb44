using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.NotasFaltas
{
    /// <summary>
    /// Lista dos perfis de avaliação.
    /// </summary>
    [Serializable]
    public class NotasPerfilPeriodoList : tblNotasPerfilPeriodoList<NotasPerfilPeriodo>
    {
        public NotasPerfilPeriodoList(Sige3Database database) : base(database)
        {
        }
    }
}
