namespace QuabeLor.Forms
{
    /// <summary>
    /// Formulário antigo com comandos por chave (Commands): botões e itens de menu ligados a uma
    /// chave correm o comando registado e ficam activos conforme o seu teste.
    /// </summary>
    public class FormMioBase : FormBase
    {
        private readonly FormCommands _Commands = new FormCommands();

        public FormCommands Commands
        {
            get { return _Commands; }
        }
    }
}
