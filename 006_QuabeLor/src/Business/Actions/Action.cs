using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Security;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Actions
{
    /// <summary>
    /// Acção de segurança (nó da árvore SecurityNS.Securities): grupo ou acção, CRUD ou não, ligada ao grupo pai pelo nome.
    /// </summary>
    [Serializable]
    public class Action : secAction, IAction
    {
        public Action() : base(Sige3AppBase.Database)
        {
        }

        public Action(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ActionList(Database);
        }

        /// <summary>
        /// A acção com este nome, ou null.
        /// </summary>
        public static Action GetByName(Sige3Database database, string name)
        {
            var list = new ActionList(database);
            list.SelectRowByName(name);
            return list.FirstOrDefault();
        }

        public static Action GetByName(string name)
        {
            return GetByName(Sige3AppBase.Database, name);
        }

        /// <summary>
        /// Marca de alteração por gravar (no ecrã das acções de um perfil); não é gravada.
        /// </summary>
        public bool HaveUpdates { get; set; }

        /// <summary>
        /// As acções deste grupo.
        /// </summary>
        public ActionList Childs
        {
            get { return ActionList.GetByParent(this); }
        }

        /// <summary>
        /// Grava a acção se tiver alterações por gravar.
        /// </summary>
        public void UpdateIfMeeded()
        {
            if (HaveUpdates)
                Update();
        }

        public override string DisplayName
        {
            get { return string.IsNullOrEmpty(Description) ? Name : Description; }
        }

        public override bool CanUpdate()
        {
            return !string.IsNullOrEmpty(Name);
        }
    }
}
