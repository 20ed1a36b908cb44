namespace QuabeLor.Types.Enums2
{
    /// <summary>
    /// Indica o tipo de uma conta no plano de contas
    /// </summary>
    public enum TipoConta
    {
        /// <summary>
        /// Conta Razão é uma conta final ex 7121
        /// </summary>
        Razao = 0,
        /// <summary>
        /// Intermedia é uma conta que nao tem movimentos e que contem outras contas ex: 71 (7121, 7122, 7123, 7124)
        /// </summary>
        Intermedia = 1,
        /// <summary>
        /// Conta lancadora tem movimentos e contas ex: 12 (121,122,123,124) mas tb nao esta associada ao banco número zero ou seja é uma conta final mas tb tem filhos
        /// </summary>
        Lancadora = 2
    }
}
