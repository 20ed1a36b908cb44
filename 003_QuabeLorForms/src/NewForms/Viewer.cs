using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Applications;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Security;
using QuabeLor.Types.Enums;

namespace QuabeLor.Forms.NewForms
{
    /// <summary>
    /// Base dos ecrãs novos (ItemViewer, ListViewer): uma barra de comandos (Tools) sobre o objecto
    /// mostrado (Obj), com título, ícone e a permissão (Action) que decide o que o operador pode fazer.
    /// </summary>
    public class Viewer : UserControl
    {
        private object _Obj;
        private bool _DataBound;

        public Viewer()
        {
            Commands = new List<ICommand>();
            Tools = new CToolBar();
            Tools.Dock = DockStyle.Top;
            Tools.ExecuteCommand = p => ExecuteCommand(p);
            Controls.Add(Tools);
        }

        public CToolBar Tools { get; private set; }

        public List<ICommand> Commands { get; private set; }

        public string Title { get; set; }

        public Icon Icon { get; set; }

        private IProfileAction _Action;

        /// <summary>
        /// Permissão do ecrã. Sem permissão dada fica uma sem nome, que não restringe nada.
        /// </summary>
        public IProfileAction Action
        {
            get { return _Action ?? SemRestricao.Instancia; }
            set { _Action = value; }
        }

        /// <summary>Se o ecrã recebeu uma permissão própria.</summary>
        protected internal bool HasAction
        {
            get { return _Action != null; }
        }

        private class SemRestricao : IProfileAction
        {
            public static readonly SemRestricao Instancia = new SemRestricao();
            public string ActionName { get { return ""; } }
            public string DisplayName { get { return ""; } }
            public string Description { get { return ""; } }
            public IAction Action { get { return null; } }
            public bool NoError { get { return true; } }
            public string ErrorMsg() { return ""; }
            public bool CanUpdate() { return true; }
            public bool CanDelete() { return true; }
        }

        public bool AutoLoadRelatoriosContexto { get; set; }

        public Dialog Dialog { get; set; }

        protected virtual object Obj
        {
            get { return _Obj; }
            set { _Obj = value; }
        }

        /// <summary>
        /// Liga os controlos ao objecto. As subclasses chamam base.DataBind() e acrescentam o seu.
        /// </summary>
        protected virtual void DataBind()
        {
            _DataBound = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            if (!_DataBound && !DesignMode)
                DataBind();
            base.OnLoad(e);
            TestCommands(Obj);
        }

        /// <summary>Verifica se o operador tem a permissão do ecrã para a acção dada.</summary>
        protected bool CheckAction(ActionType actionType)
        {
            return !HasAction || MioApplicationBase.Instance.CheckSecurity(actionType, Action.ActionName).Enable;
        }

        protected virtual void TestCommands(object obj)
        {
            Tools.TestCommands(obj);
        }

        /// <summary>Desactiva o controlo quando o operador não pode editar neste ecrã.</summary>
        protected bool TestControl(Control control, object obj)
        {
            control.Enabled = CheckAction(ActionType.Edit);
            return control.Enabled;
        }

        /// <summary>O comando do botão dado, ou o próprio comando (a barra do registo do utilizador passa-o).</summary>
        protected ICommand GetCommand(object sender)
        {
            var item = sender as ToolStripItem;
            return item == null ? sender as ICommand : item.Tag as ICommand;
        }

        protected virtual void EventHandler(object sender, EventArgs e)
        {
            var c = GetCommand(sender);
            if (c == null)
                return;
            var r = ExecuteCommand(c);
            if (!r.Ok)
                MsgBox.Go(MsgTipo.Erro, r.Message, MsgBots.Ok);
        }

        /// <summary>Corre o comando sobre o objecto actual e volta a testar os comandos.</summary>
        protected virtual Result ExecuteCommand(ICommand c)
        {
            var r = c.Execute(c.ItemCommand ? Obj : null);
            TestCommands(Obj);
            return r;
        }

        public Command<T> AddCommand<T>(string name, Icon icon, Func<bool, T> method, string key = "", string toolTip = "") where T : class
        {
            return Tools.AddCommand(name, icon, method, key, toolTip);
        }

        public Command<T> AddCommand<T>(string name, Icon icon, Func<bool, T> method, bool itemCommand, string key = "") where T : class
        {
            var c = Tools.AddCommand(name, icon, method, key, "");
            c.ItemCommand = itemCommand;
            c.KEY = key;
            return c;
        }

        public Command<T> AddCommand<T>(string name, Icon icon, Func<bool, T> method, Func<bool, T> tester, string key = "", string toolTip = "") where T : class
        {
            return Tools.AddCommand(name, icon, method, tester, key, toolTip);
        }

        public Command<T> AddCommand<T>(string name, Icon icon, Func<bool, T> method, Func<bool, T> tester, bool itemCommand, string key = "") where T : class
        {
            return Tools.AddCommand(name, icon, method, tester, itemCommand, key, "");
        }

        public Command<object> AddCommand(ToolStripDropDown parent, string name, Icon icon, Func<bool, object> method, string key = "")
        {
            return Tools.AddCommand(parent, name, icon, method, key);
        }

        public Command<T> AddCommand<T>(ToolStripDropDown parent, string name, Icon icon, Func<bool, T> method, bool itemCommand, string key = "") where T : class
        {
            var c = Tools.AddCommand(parent, name, icon, method, key);
            c.ItemCommand = itemCommand;
            c.KEY = key;
            return c;
        }

        public Command<T> AddDialogCommand<T>(string name, Icon icon, Func<DialogResult, T> method, string key = "", string toolTip = "") where T : class
        {
            return Tools.AddDialogCommand(name, icon, method, key, toolTip);
        }

        public Command<T> AddDialogCommand<T>(string name, Icon icon, Func<DialogResult, T> method, Func<bool, T> tester, string key = "", string toolTip = "") where T : class
        {
            return Tools.AddDialogCommand(name, icon, method, tester, key, toolTip);
        }

        public Command<T> AddDialogCommand<T>(ToolStripDropDown parent, string name, Icon icon, Func<DialogResult, T> method, string key = "") where T : class
        {
            return Tools.AddDialogCommand(parent, name, icon, method, key);
        }

        /// <summary>Comando num menu da barra; com refreshLista a lista é lida de novo depois de o correr.</summary>
        public Command<T> AddCommand<T>(ToolStripDropDown parent, string name, Icon icon, Func<bool, T> method, bool itemCommand, string key = "", bool refreshLista = false) where T : class
        {
            var c = Tools.AddCommand(parent, name, icon, method, key);
            c.ItemCommand = itemCommand;
            c.KEY = key;
            c.RefreshLista = refreshLista;
            return c;
        }

        public static DialogResult ShowForm(Viewer v, object item, Color backColor)
        {
            v.Obj = item;
            return Dialog.ShowControl(v, backColor);
        }

        public static DialogResult ShowForm(Viewer v, object item, Color backColor, IDBEntityBase parent, string CommandKey)
        {
            if (v is ItemViewer)
                (v as ItemViewer).ParentObject = parent;
            return ShowForm(v, item, backColor);
        }

        public static DialogResult ShowForm(Type controlType, object item, Color backColor, IDBEntityBase parent, string CommandKey)
        {
            if (controlType == null)
                return DialogResult.Cancel;
            return ShowForm((Viewer)Activator.CreateInstance(controlType), item, backColor, parent, CommandKey);
        }

        protected static ItemViewer CreateControl(Type controlType, IDBEntityBase item, IDBEntityBase parent)
        {
            return CreateControl((ItemViewer)Activator.CreateInstance(controlType), item, parent);
        }

        protected static ItemViewer CreateControl(ItemViewer control, IDBEntityBase item, IDBEntityBase parent)
        {
            control.ParentObject = parent;
            control.Item = item;
            // Um editor já mostrado (o ItemViewerInstance de uma lista) liga de novo os controlos ao registo dado.
            if (control.Dialog != null)
                control.DataBind();
            return control;
        }

        /// <summary>
        /// Cria o ecrã de lista do tipo dado a mostrar a lista dada.
        /// </summary>
        public static Viewer CreateControl(Type controlType, System.Collections.IList list)
        {
            ListViewer lv = (ListViewer)Activator.CreateInstance(controlType);
            lv.SetListMethod(() => list);
            return lv;
        }
    }
}
