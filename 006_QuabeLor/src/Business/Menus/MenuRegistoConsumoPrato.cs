/*
 * Entity and matching typed list over the tblMenuRegistoConsumoPrato tables. The parameterless
 * constructors bind to Sige3AppBase.Database, and the others bind to the caller's database.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Menus
{
    /// <summary>
    /// Uma classe de utilizadores cujo consumo de pratos é registado.
    /// </summary>
    [Serializable]
    public class MenuRegistoConsumoPrato : tblMenuRegistoConsumoPrato
    {
        public MenuRegistoConsumoPrato() : base(Sige3AppBase.Database)
        {
        }

        public MenuRegistoConsumoPrato(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Returns a list on the entity's own Database, not the application default. This way a
        /// list obtained from an entity built on another database stays on that database.
        /// </summary>
        public override IDBEntityListBase GetListInstance()
        {
            return new MenuRegistoConsumoPratoList(Database);
        }
    }

    [Serializable]
    public class MenuRegistoConsumoPratoList : tblMenuRegistoConsumoPratoList<MenuRegistoConsumoPrato>
    {
        public MenuRegistoConsumoPratoList() : base(Sige3AppBase.Database)
        {
        }

        public MenuRegistoConsumoPratoList(Sige3Database database) : base(database)
        {
        }
    }
}
