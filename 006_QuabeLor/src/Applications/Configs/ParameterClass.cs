/*
 * Routes parameter reads and writes through static delegates, so every instance shares the same
 * storage hooks. When a hook is unassigned, saves do nothing, DoGetProperty returns an empty
 * string and DoGetProperties falls back to the base implementation.
 */
using System;
using QuabeLor.Types;
using QuabeLor.Applications.Infos;
using System.Security.Policy;
using QuabeLor.Data;

namespace QuabeLor.Applications.Configs
{
    /// <summary>
    /// a propriedade parameter tem que ser preenchida em todas as aplicações que queiram mudar os parametros de operação por posto
    /// parameter.Fonte,parameter.NeedTroco,parameter.Bar...
    /// </summary>
    public class ParameterClass : StandartParameterClass
    {
        /// <summary>
        /// These statics belong to this class only; SecurityClass declares its own fields with the
        /// same names, so assigning one does not set the other.
        /// </summary>
        public static InitListDelegate InitLista;
        public static GetPropertyDelegate GetProperty;
        public static Func<System.Collections.Generic.List<string>, string> GetProperties;
        public static SavePropertyDelegate SaveProperty;
        public static SavePropertyDelegateWithPostoAndApp SavePropertyWithPostoAndApp;

        public ParameterClass()
            : base(QualifiedBy.Name)
        {
        }

        /// <summary>
        /// Saves a value scoped to a computer and application, and only through
        /// SavePropertyWithPostoAndApp, never through SaveProperty.
        /// </summary>
        public override void DoSaveProperty(String Key, IComputerBase Posto, IApplicationBase App, String Value)
        {
            if (SavePropertyWithPostoAndApp != null)
                SavePropertyWithPostoAndApp(Key, Posto, App, Value);
        }

        public override string DoGetProperty(string Key)
        {
            if (GetProperty != null)
                return GetProperty(Key);
            else
                return "";
        }

        public override System.Collections.Generic.List<string> DoGetProperties(string Key)
        {
            return GetProperties != null ? GetProperties(Key) : base.DoGetProperties(Key);
        }

        public override void InitList()
        {
            if (InitLista != null)
                InitLista();
        }

        public override void DoSaveProperty(string Key, string Value)
        {
            if (SaveProperty != null)
                SaveProperty(Key, Value);
        }

        /// <summary>
        /// Operator-scoped saves are ignored here; SecurityClass handles that overload.
        /// </summary>
        public override void DoSaveProperty(string Key, IComputerBase Posto, IOperatorBase Op, string Value)
        {
        }
    }
}
