namespace QuabeLor.Business.Cartoes
{
    /// <summary>
    /// Quantos cartões pode ter um utilizador (parâmetro MultiCartao).
    /// </summary>
    public enum MultiCartaoTipos
    {
        NaoMultiCartao = 0,
        MultiCartao = 1,
        MultiTechnologia = 2,
        CartoesSeparados = 3,
        NumCartoesPorColaborador = 4,
        NumMaxCartoesPorColaboradorEpoca = 5,
    }
}
