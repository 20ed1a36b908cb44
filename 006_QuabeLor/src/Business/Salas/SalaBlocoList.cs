using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Salas
{
    /// <summary>
    /// Lista de blocos de salas.
    /// </summary>
    [Serializable]
    public class SalaBlocoList : tblSalaBlocoList<SalaBloco>
    {
        public SalaBlocoList(Sige3Database database) : base(database)
        {
        }
    }
}
