/*
 * Entity and matching list for tblCustomResidencia values. Both bind to the application-wide
 * database by default or to a given one, and GetListInstance ties the entity to its list type.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>
    /// Valor da lista tblCustomResidencia, escolhido nos dados adicionais do utilizador (CustomUtilizador).
    /// </summary>
    [Serializable]
    public class CustomResidencia : tblCustomResidencia
    {
        public CustomResidencia() : base(Sige3AppBase.Database)
        {
        }

        public CustomResidencia(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// The list shares the entity's database, so items loaded through it come from the same
        /// source.
        /// </summary>
        public override IDBEntityListBase GetListInstance()
        {
            return new CustomResidenciaList(Database);
        }
    }

    [Serializable]
    public class CustomResidenciaList : tblCustomResidenciaList<CustomResidencia>
    {
        public CustomResidenciaList() : base(Sige3AppBase.Database)
        {
        }

        public CustomResidenciaList(Sige3Database database) : base(database)
        {
        }
    }
}
