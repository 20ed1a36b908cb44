using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.NotasFaltas
{
    /// <summary>
    /// Lista dos perfis de avaliação.
    /// </summary>
    [Serializable]
    public class NotasPerfilPeriodoList : tblNotasPerfilPeriodoList<NotasPerfilPeriodo>
    {
        public NotasPerfilPeriodoList() : base(Sige3AppBase.Database)
        {
        }

        /// <summary>
        /// Todos os perfis não apagados, como lista de objectos (para as combos).
        /// </summary>
        public static System.Collections.Generic.List<object> AllAsGeneric
        {
            get { NotasPerfilPeriodoList l = new NotasPerfilPeriodoList(); l.SelectAll(); return l.AsGeneric; }
        }

        public NotasPerfilPeriodoList(Sige3Database database) : base(database)
        {
        }
    }
}
