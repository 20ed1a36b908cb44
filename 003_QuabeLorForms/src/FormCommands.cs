using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Applications;
using QuabeLor.Forms.Common;
using QuabeLor.Types.Enums;

namespace QuabeLor.Forms
{
    /// <summary>
    /// Comandos de um FormMioBase por chave. NewControl liga os MioBotao (CommandKey) e os itens de
    /// menu (Tag com a chave, ou o texto "texto@chave") do controlo; RunTester activa cada um conforme o teste do seu comando.
    /// Um comando registado com um tipo de acção só corre se o operador tiver essa permissão.
    /// </summary>
    public class FormCommands
    {
        private readonly Dictionary<string, EventHandlerCommand> _Handlers = new Dictionary<string, EventHandlerCommand>();
        private readonly Dictionary<string, EventHandlerCommandTester> _Testers = new Dictionary<string, EventHandlerCommandTester>();
        private readonly Dictionary<string, ActionType> _Actions = new Dictionary<string, ActionType>();
        private readonly List<Control> _Botoes = new List<Control>();
        private readonly List<ToolStripItem> _Itens = new List<ToolStripItem>();

        public void Set(string key, EventHandlerCommand handler)
        {
            _Handlers[key] = handler;
            Testar(key);
        }

        public void Set(string key, ActionType actionType, EventHandlerCommand handler, EventHandlerCommandTester tester)
        {
            _Handlers[key] = handler;
            _Actions[key] = actionType;
            if (tester != null)
                _Testers[key] = tester;
            Testar(key);
        }

        /// <summary>
        /// The action that the command of the key was set with (Nenhum if none).
        /// </summary>
        public ActionType GetActionType(string key)
        {
            ActionType a;
            return _Actions.TryGetValue(key, out a) ? a : ActionType.Nenhum;
        }

        public void AddTester(string key, EventHandlerCommandTester tester)
        {
            _Testers[key] = tester;
            Testar(key);
        }

        public void RemoveAll()
        {
            _Handlers.Clear();
            _Testers.Clear();
            _Actions.Clear();
        }

        /// <summary>Corre o comando da chave, se existir e puder correr.</summary>
        public void Execute(string key, ActionType actionType)
        {
            if (CanRun(key))
                _Handlers[key](this, key);
        }

        public void NewControl(Control control)
        {
            if (control is MioBotao && !string.IsNullOrEmpty((control as MioBotao).CommandKey))
            {
                _Botoes.Add(control);
                control.Click += (s, e) => Execute((s as MioBotao).CommandKey, ActionType.View);
            }
            if (control is ToolStrip)
                foreach (ToolStripItem i in (control as ToolStrip).Items)
                {
                    // sem Tag, a chave é o que segue "@" no texto do item (a forma "texto@chave")
                    if (!(i.Tag is string) && i.Text != null && i.Text.Contains("@"))
                        i.Tag = i.Text.Substring(i.Text.LastIndexOf('@') + 1);
                    if (i.Tag is string)
                    {
                        _Itens.Add(i);
                        i.Click += (s, e) => Execute((s as ToolStripItem).Tag as string, ActionType.View);
                    }
                }
            foreach (Control c in control.Controls)
                NewControl(c);
        }

        /// <summary>Activa ou desactiva cada botão e item conforme o seu comando pode correr.</summary>
        public void RunTester()
        {
            foreach (var b in _Botoes)
                b.Enabled = CanRun((b as MioBotao).CommandKey);
            foreach (var i in _Itens)
                i.Enabled = CanRun(i.Tag as string);
        }

        /// <summary>
        /// Um comando registado depois de NewControl e RunTester (frmDesenhoRelatorio liga a barra e só depois
        /// regista os comandos) activa logo os botões e itens da sua chave.
        /// </summary>
        private void Testar(string key)
        {
            foreach (var b in _Botoes)
                if ((b as MioBotao).CommandKey == key)
                    b.Enabled = CanRun(key);
            foreach (var i in _Itens)
                if (i.Tag as string == key)
                    i.Enabled = CanRun(key);
        }

        private bool CanRun(string key)
        {
            if (key == null || !_Handlers.ContainsKey(key))
                return false;
            ActionType a;
            if (_Actions.TryGetValue(key, out a) && !MioApplicationBase.Instance.CheckSecurity(a, key).Enable)
                return false;
            EventHandlerCommandTester t;
            return !_Testers.TryGetValue(key, out t) || t();
        }
    }
}
