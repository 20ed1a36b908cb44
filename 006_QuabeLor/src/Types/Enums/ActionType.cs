namespace QuabeLor.Types.Enums
{
    /// <summary>
    ///Representa os tipos de ação que originaram a um registo de auditoria 
    /// </summary>
    public enum ActionType
    {
        /// <summary>
        /// Personalizada
        /// </summary>
        Custom = 100000,
        /// <summary>
        /// Remoção
        /// </summary>
        Delete = 10000,
        /// <summary>
        /// Adição
        /// </summary>
        Create = 1000,
        /// <summary>
        /// Edição
        /// </summary>
        Edit = 100,
        /// <summary>
        /// Visulizacão
        /// </summary>
        View = 10,
        /// <summary>
        /// Negado
        /// </summary>
        Denied = 0,

        // Outros nomes usados pelos ecrãs, no nível de permissão a que correspondem.
        // Sem acção protegida (botões OK/Cancelar, ajuda, ...): nível 0, que qualquer permissão satisfaz.
        None = Denied, Nenhum = Denied, NAO_SELECCIONADO = Denied, Others = Denied, Generic = Denied, HELP = Denied, Invisible = Denied,
        Vizualizar = View, Consultar = View, Access = View, AccessMenuItem = View, View100 = View, isVisible = View, ReadOnly = View,
        Update = Edit, Alterar = Edit, SAVE = Edit, Special = Edit,
        Insert = Create, New = Create, Criar = Create, Acrescentar = Create,
        Remover = Delete, Desativar = Delete,
        Execute = Custom, Opcao = Custom, Report = Custom, Button = Custom, Aprovar = Custom, Configurar = Custom, RelogioPonto = Custom, Ficheiro = Custom
    }
}
