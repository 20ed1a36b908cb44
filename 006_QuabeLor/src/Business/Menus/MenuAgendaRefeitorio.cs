/*
 * Entity and typed list for the refeitórios linked to a menu agenda. Both default to
 * Sige3AppBase.Database, and GetListInstance builds the list on the entity's own Database so
 * related queries stay on one database.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Menus
{
    /// <summary>
    /// Um refeitório de uma agenda de menu que não é para todos os refeitórios.
    /// </summary>
    [Serializable]
    public class MenuAgendaRefeitorio : tblMenuAgendaRefeitorio
    {
        public MenuAgendaRefeitorio() : base(Sige3AppBase.Database)
        {
        }

        public MenuAgendaRefeitorio(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Lets generic list code obtain the matching list type from any entity instance.
        /// </summary>
        public override IDBEntityListBase GetListInstance()
        {
            return new MenuAgendaRefeitorioList(Database);
        }
    }

    [Serializable]
    public class MenuAgendaRefeitorioList : tblMenuAgendaRefeitorioList<MenuAgendaRefeitorio>
    {
        public MenuAgendaRefeitorioList() : base(Sige3AppBase.Database)
        {
        }

        public MenuAgendaRefeitorioList(Sige3Database database) : base(database)
        {
        }
    }
}
