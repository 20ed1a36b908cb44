using System;
using QuabeLor.Applications;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Security;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.ProfileActions
{
    /// <summary>
    /// Acção permitida por um perfil (CanRun: 100000 tudo, 10 só consultar, 0 nada). É também o IProfileAction que
    /// SecurityNS.Securities dá para cada acção: o do operador em sessão (ParaOperador).
    /// </summary>
    [Serializable]
    public class ProfileAction : secProfileAction, IProfileAction
    {
        private Actions.Action _Action;

        public ProfileAction() : base(Sige3AppBase.Database)
        {
        }

        public ProfileAction(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Uma acção de perfil com este nome, que tudo permite ou nada.
        /// </summary>
        public ProfileAction(Sige3Database database, string actionName, bool permite) : base(database)
        {
            ActionName = actionName;
            CanRun = permite ? 100000 : 0;
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ProfileActionList(Database);
        }

        /// <summary>
        /// A acção (definição) com este nome, ou null.
        /// </summary>
        public Actions.Action Action
        {
            get
            {
                if (_Action == null || _Action.Name != ActionName)
                    _Action = Actions.Action.GetByName(Database, ActionName);
                return _Action;
            }
        }

        IAction IProfileAction.Action
        {
            get { return Action; }
        }

        public string Description
        {
            get
            {
                var a = Action;
                return a == null ? ActionName : a.Description;
            }
        }

        public override string DisplayName
        {
            get
            {
                var a = Action;
                return a == null ? ActionName : a.DisplayName;
            }
        }

        /// <summary>
        /// A acção para o operador em sessão: a que os seus perfis dão com mais permissões, ou, sem nenhuma, uma que nada
        /// permite (sem operador, nada é permitido).
        /// </summary>
        public static IProfileAction ParaOperador(string actionName)
        {
            var database = Sige3AppBase.Database;
            var info = MioApplicationBase.Info;
            var op = info == null ? null : info.Operator;
            ProfileAction melhor = null;
            if (op != null && op.ID != 0)
            {
                var list = new ProfileActionList(database);
                list.SelectByOperadorActionName(op.ID, actionName);
                foreach (ProfileAction pa in list)
                    if (melhor == null || pa.CanRun > melhor.CanRun) melhor = pa;
            }
            return melhor ?? new ProfileAction(database, actionName, false);
        }
    }
}
