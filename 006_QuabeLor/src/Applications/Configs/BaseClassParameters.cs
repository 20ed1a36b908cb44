using System;
using System.Windows.Forms;

namespace QuabeLor.Applications.Configs
{
    /// <summary>
    /// Saves a parameter scoped to a workstation and application.
    /// SaveSecurityDelegateWithPostoAndApp scopes by operator instead.
    /// </summary>
    public delegate void SavePropertyDelegateWithPostoAndApp(string Key, Infos.IComputerBase Posto, Infos.IApplicationBase App, string Value);

    public delegate void SaveSecurityDelegateWithPostoAndApp(string Key, Infos.IComputerBase Posto, Infos.IOperatorBase Op, string Value);

    /// <summary>
    /// Chooses whether a parameter is looked up by its name or by its type. The numeric values may
    /// be stored, so they are kept fixed.
    /// </summary>
    public enum QualifiedBy
    {
        /// <summary>
        /// Qualifica o parametro por Nome
        /// </summary>
        Name = 0,
        /// <summary>
        /// Qualifica o parametro por tipo
        /// </summary>
        Type = 1,
    }
}

namespace QuabeLor.Applications.Configs
{
    /// <summary>
    /// Lets the caller decide how a parameter type is instantiated, instead of always calling the
    /// default constructor.
    /// </summary>
    public delegate object CreateInstanceDelegate(Type type);
}
