namespace QuabeLor.Business.Refeicoes
{
    public enum RefeicaoOrigem
    {
        /// <summary>
        /// Values are stored by position, so new entries go at the end.
        /// </summary>
        SIGE,
        SIGA,
        /// <summary>
        /// Registada à mão no Gestor (registo das refeições consumidas).
        /// </summary>
        PorUI
    }
}
