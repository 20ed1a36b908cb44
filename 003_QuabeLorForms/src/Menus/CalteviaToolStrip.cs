namespace QuabeLor.Forms.Menus
{
    /// <summary>
    /// O mesmo que MioToolStrip (os nomes Mio* e Caltevia* designam o mesmo).
    /// </summary>
    public class CalteviaToolStrip : MioToolStrip
    {
    }
}
