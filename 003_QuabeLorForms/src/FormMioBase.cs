using System.Windows.Forms;
using QuabeLor.Forms.FormBases.Shortcuts;

namespace QuabeLor.Forms
{
    /// <summary>
    /// Formulário antigo com comandos por chave (Commands): botões e itens de menu ligados a uma
    /// chave correm o comando registado e ficam activos conforme o seu teste. Os atalhos de teclado
    /// (Shortcuts) correm o comando da sua chave.
    /// </summary>
    public class FormMioBase : FormBase
    {
        private readonly FormCommands _Commands = new FormCommands();
        private readonly Shortcuts _Shortcuts;

        public FormMioBase()
        {
            _Shortcuts = new Shortcuts(this);
            KeyPreview = true;
        }

        public FormCommands Commands
        {
            get { return _Commands; }
        }

        public Shortcuts Shortcuts
        {
            get { return _Shortcuts; }
        }

        /// <summary>O controlo com o foco, procurado dentro dos contentores.</summary>
        public Control FocusedControl
        {
            get
            {
                Control c = ActiveControl;
                while (c is ContainerControl && (c as ContainerControl).ActiveControl != null)
                    c = (c as ContainerControl).ActiveControl;
                return c;
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            _Shortcuts.FormKeyUp(ref e);
            base.OnKeyUp(e);
        }
    }
}
