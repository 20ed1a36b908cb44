namespace QuabeLor.Forms.Common
{
    /// <summary>
    /// O mesmo controlo que MioBotao (os nomes Mio* e Caltevia* designam o mesmo).
    /// </summary>
    public class CalteviaBotao : MioBotao
    {
    }
}
