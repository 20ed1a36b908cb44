using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Actions
{
    /// <summary>
    /// Lista das acções de segurança.
    /// </summary>
    [Serializable]
    public class ActionList : secActionList<Action>
    {
        public ActionList() : base(Sige3AppBase.Database)
        {
        }

        public ActionList(Sige3Database database) : base(database)
        {
        }

        public static ActionList GetAll()
        {
            var list = new ActionList(Sige3AppBase.Database);
            list.SelectAll();
            return list;
        }

        /// <summary>
        /// As acções que são grupos.
        /// </summary>
        public static ActionList GetGroups()
        {
            var list = GetAll();
            list.RemoveAll(a => !a.IsGroup);
            return list;
        }

        public static Action GetByName(string name)
        {
            return Action.GetByName(Sige3AppBase.Database, name);
        }

        /// <summary>
        /// As acções do grupo (as da raiz sem grupo).
        /// </summary>
        public static ActionList GetByParent(Action parent)
        {
            var list = new ActionList(Sige3AppBase.Database);
            list.SelectByParent(parent == null ? "" : parent.Name);
            return list;
        }
    }
}
