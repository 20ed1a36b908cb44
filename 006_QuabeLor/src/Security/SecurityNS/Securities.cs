using System.Collections.Generic;
using System.Runtime.CompilerServices;
using QuabeLor;
using QuabeLor.Security;
using QuabeLor.Types.Enums;

namespace SecurityNS
{
    /// <summary>
    /// Árvore das acções de segurança. Cada classe aninhada é um grupo de acções e cada propriedade
    /// uma acção, cujo ActionName é o nome da propriedade (único em toda a árvore; a mesma acção
    /// pode aparecer em dois grupos, como ActionTree).
    /// </summary>
    public static partial class Securities
    {
        private static readonly Dictionary<string, IProfileAction> acoes = new Dictionary<string, IProfileAction>();
        private static Func<IProfileAction, string> _CreateAction;

        /// <summary>
        /// Constrói a acção de perfil de um nome para o operador em sessão. A camada de negócio
        /// define-a; cada nome é construído uma vez até VoltarAOperadorPorDefeito.
        /// </summary>
        public static Func<IProfileAction, string> CreateAction
        {
            get { return _CreateAction; }
            set { lock (acoes) { _CreateAction = value; acoes.Clear(); } }
        }

        /// <summary>
        /// Verificação de permissões da aplicação. Sem ela, toda a acção é negada.
        /// </summary>
        public static Func<SecurityResult, ActionType, string> Verificacao;

        public static IProfileAction ActionTree { get { return Get(); } }

        public static SecurityResult CheckSecurity(ActionType actionType, string actionName)
        {
            if (Verificacao == null)
                return SecurityResult.ErrorDisable(actionName);
            return Verificacao(actionType, actionName);
        }

        /// <summary>
        /// Larga as acções construídas, que voltam a ser lidas para o operador que fica em sessão.
        /// </summary>
        public static void VoltarAOperadorPorDefeito()
        {
            lock (acoes)
                acoes.Clear();
        }

        private static IProfileAction Get([CallerMemberName] string nome = null)
        {
            lock (acoes)
            {
                IProfileAction acao;
                if (!acoes.TryGetValue(nome, out acao))
                {
                    if (_CreateAction == null)
                        throw new System.InvalidOperationException("Securities.CreateAction: " + nome);
                    acao = _CreateAction(nome);
                    acoes[nome] = acao;
                }
                return acao;
            }
        }
    }
}
