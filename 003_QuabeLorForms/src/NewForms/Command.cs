using System;
using System.CodeDom;
using System.Text;
using QuabeLor.Data;
using QuabeLor.Applications;
using System.Drawing;
using System.ComponentModel;
using QuabeLor.Types.Enums;

namespace QuabeLor.Forms.NewForms
{
    /// <summary>
    /// Classe que descreve um comando que pode ser usado por controlos.
    /// Antes de executar verifica-se com CheckCanRun se o comando pode correr,
    /// e executa-se com Execute, ExecuteNoResult ou ExecuteObject.
    /// <br/>
    /// Para construir:
    /// <code>
    ///           new Command&lt;T&gt;() { KEY = "...", Name = "..", Method = ..., CanRun = ... };
    /// </code>
    /// em que:
    ///     KEY: chave de permissao de acesso
    /// </summary>
    public class Command<T> : ICommand where T : class
    {
         private string _KEY;
        private string _Name;
        private Icon _Icon;
        private Func<bool, T> _Method;
        /// <summary>
        /// Indica se o comando necessita de um objecto para correr.
        /// </summary>
        private bool _ItemCommand = true;
        /// <summary>
        /// Checked together with KEY in every security check.
        /// </summary>
        public ActionType ActionType = ActionType.Others;
        private bool _StartTransactionIfNotStarted = false;
        private bool _RefreshLista = false;

        public string KEY
        {
            get { return _KEY; }
            set { _KEY = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public Icon Icon
        {
            get { return _Icon; }
            set { _Icon = value; }
        }

        public Func<bool, T> Method
        {
            get { return _Method; }
            set { _Method = value; }
        }
        
        /// <summary>
        /// Função para verificar se pode correr o comando.
        /// </summary>
        public Func<bool, T> CanRun
        {
            get;
            set;
        }

        public bool ItemCommand
        {
            get { return _ItemCommand; }
            set { _ItemCommand = value; }
        }

        /// <summary>
        /// Does not call CheckCanRun. A false result gives the entity's ErrorMsg for IDBEntityBase,
        /// otherwise Erro_a plus Name; an exception becomes an error Result.
        /// </summary>
        public Result Execute(object obj)
        {
            try
            {
                if (obj is ICanBeConverted)
                    obj = (obj as ICanBeConverted).Convert();
                // An object that is not a T reaches Method as null.
                bool ret =  Method.Invoke(obj as T);
                if (!ret)
                {
                    if (obj == null)
                        return Result.Error(QuabeLor.Strings.MioResources.Erro_a + " " + Name + ".");
                    if (obj is IDBEntityBase)
                        return Result.Error((obj as IDBEntityBase).ErrorMsg());
                    return Result.Error(QuabeLor.Strings.MioResources.Erro_a + " " + Name);
                }

                return Result.NewOk();
            }
            catch (Exception ex)
            {
                // The message holds the full exception text, stack trace included.
                return Result.Error(ex.ToString());
            }
        }


        public bool ExecuteNoResult(object obj)
        {
            return Execute(obj).Ok;
        }

        /// <summary>
        /// Para o caso de quem quer executar o método directamente sem perguntar
        /// se é possivel.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool ExecuteObject(object obj)
        {
            try
            {
                if (obj is ICanBeConverted)
                    obj = (obj as ICanBeConverted).Convert();
                // Exceptions are swallowed and reported as false, so the reason is lost.
                return Method.Invoke(obj as T);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Primeiro verifica a chave de acesso a ele mesmo.
        /// depois verifica a expressao de CanRun (se tiver uma)
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool CheckCanRun(object obj)
        {

            if (obj is ICanBeConverted)
                obj = (obj as ICanBeConverted).Convert();

            // Item commands need a non-null T after conversion; other commands may run with null.
            if (ItemCommand && obj == null)
                return false;

            if (ItemCommand && ((obj as T) == null))
                return false;

            // A null or empty KEY skips the permission check.
            if (!string.IsNullOrEmpty(KEY))
                if (!MioApplicationBase.Instance.CheckSecurity(ActionType, KEY).Enable)
                    return false;

            if (CanRun == null)
                return true;

            // CanRun gets null when the object is not a T, which only non-item commands reach.
            return CanRun(obj as T);
        }

        /// <summary>
        /// Primeiro verifica a chave de acesso a ele mesmo.
        /// depois verifica a expressao de Visivel (se tiver uma)
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool CheckVisivel(object obj)
        {
            if (obj is ICanBeConverted)
                obj = (obj as ICanBeConverted).Convert();

            // Unlike CheckCanRun, no object is required even for item commands.
            if (!string.IsNullOrEmpty(KEY))
                if (!MioApplicationBase.Instance.CheckSecurity(ActionType,KEY).Enable)
                    return false;

            if (Visivel == null)
                return true;

            return Visivel(obj as T);
        }

        public bool Available
        {
            get
            {
                // In the designer this returns true without asking MioApplicationBase.Instance.
                if (MioEnv.InDesignMode)
                    return true;
                // Unlike CheckCanRun, security is asked even when KEY is empty, and IsDisabled is
                // used instead of Enable.
                return !MioApplicationBase.Instance.CheckSecurity(ActionType, KEY).IsDisabled;
            }
        }

        public bool Prompt { get; set; }

        public bool StartTransactionIfNotStarted
        {
            get { return _StartTransactionIfNotStarted; }
            set { _StartTransactionIfNotStarted = value; }
        }

        public System.ComponentModel.Component Container { get; internal set; }

        public string ToolTip { get; set; }

        public Func<bool, T> Visivel { get; set; }

        public bool RefreshLista
        {
            get { return _RefreshLista; }
            set { _RefreshLista = value; }
        }
    }
}
