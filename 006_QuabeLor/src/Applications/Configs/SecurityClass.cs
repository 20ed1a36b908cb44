/*
 * Base for permission sets such as ListSecurity: reads and saves go through static delegates, and
 * saves are scoped by computer and operator rather than by computer and application. An unassigned
 * hook makes a save do nothing and a read return an empty string.
 */
using QuabeLor.Types;
using QuabeLor.Applications.Infos;
using System.Security.Policy;
using QuabeLor.Data;

namespace QuabeLor.Applications.Configs
{
    /// <summary>
    /// parameter.New,parameter.Edit,parameter.Delete,parameter.ReadOnly 
    /// </summary>
    public class SecurityClass : StandartParameterClass
    {
        /// <summary>
        /// These statics are separate from the ParameterClass fields of the same names, so each
        /// class has to be wired on its own.
        /// </summary>
        public static InitListDelegate InitLista;
        public static GetPropertyDelegate GetProperty;
        public static SavePropertyDelegate SaveProperty;
        public static SavePropertyDelegateWithPostoAndApp SavePropertyWithPostoAndApp;
        public static SaveSecurityDelegateWithPostoAndApp SaveSecurityWithPostoAndApp;

        public SecurityClass() { }
        public SecurityClass(QualifiedBy qualifier) : base(qualifier) { }

        public override void DoSaveProperty(string Key, string Value)
        {
            if (SaveProperty != null)
                SaveProperty(Key, Value);
        }

        /// <summary>
        /// Operator-scoped saves go through SaveSecurityWithPostoAndApp; nothing happens while it
        /// is unassigned.
        /// </summary>
        public override void DoSaveProperty(string Key, IComputerBase Posto, IOperatorBase Op, string Value)
        {
            if (SaveSecurityWithPostoAndApp != null)
                SaveSecurityWithPostoAndApp(Key, Posto, Op, Value);
        }

        public override void InitList()
        {
            if (InitLista != null)
                InitLista();
        }

        /// <summary>
        /// An unassigned GetProperty yields an empty string, not null.
        /// </summary>
        public override string DoGetProperty(string Key)
        {
            if (GetProperty != null)
                return GetProperty(Key);
            else
                return "";
        }

        /// <summary>
        /// Application-scoped saves are ignored here; ParameterClass handles that overload.
        /// </summary>
        public override void DoSaveProperty(string Key, IComputerBase Posto, IApplicationBase App, string Value)
        {
        }
    }
}
