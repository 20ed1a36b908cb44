namespace QuabeLor.Emails
{
    /// <summary>
    /// Para que serve um texto de e-mail (ConfigEmail.Tipo); valores escolhidos.
    /// </summary>
    public enum EmailTipos
    {
        Outro = 0,
        AvisoReserva = 1,
        AvisoRefeicaoNaoUsada = 2,
        Dividas = 3,
        BarRecarga = 4,
        Pin = 5
    }
}
