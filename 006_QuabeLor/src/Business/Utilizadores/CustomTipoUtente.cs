/*
 * Entity and matching list for tblCustomTipoUtente values. Both bind to the application-wide
 * database by default or to a given one, and GetListInstance ties the entity to its list type.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>
    /// Valor da lista tblCustomTipoUtente, escolhido nos dados adicionais do utilizador (CustomUtilizador).
    /// </summary>
    [Serializable]
    public class CustomTipoUtente : tblCustomTipoUtente
    {
        public CustomTipoUtente() : base(Sige3AppBase.Database)
        {
        }

        public CustomTipoUtente(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// The list shares the entity's database, so items loaded through it come from the same
        /// source.
        /// </summary>
        public override IDBEntityListBase GetListInstance()
        {
            return new CustomTipoUtenteList(Database);
        }
    }

    [Serializable]
    public class CustomTipoUtenteList : tblCustomTipoUtenteList<CustomTipoUtente>
    {
        public CustomTipoUtenteList() : base(Sige3AppBase.Database)
        {
        }

        public CustomTipoUtenteList(Sige3Database database) : base(database)
        {
        }
    }
}
