namespace QuabeLor.Forms.Common
{
    /// <summary>
    /// O mesmo controlo que MioDateTimePicker (os nomes Mio* e Caltevia* designam o mesmo).
    /// </summary>
    public class CalteviaDateTimePicker : MioDateTimePicker
    {
    }
}
