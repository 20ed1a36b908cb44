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

        public NotasPerfilPeriodoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Todos, como lista de objectos (valores possíveis de um editor de propriedades).
        /// </summary>
        public static System.Collections.Generic.List<object> AllAsGeneric
        {
            get
            {
                NotasPerfilPeriodoList list = new NotasPerfilPeriodoList(Sige3AppBase.Database);
                list.SelectAll();
                return list.AsGeneric;
            }
        }
    }
}
