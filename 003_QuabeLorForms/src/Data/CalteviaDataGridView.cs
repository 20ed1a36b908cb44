namespace QuabeLor.Forms.Data
{
    /// <summary>
    /// O mesmo controlo que MioDataGridView (os nomes Mio* e Caltevia* designam o mesmo).
    /// </summary>
    public class CalteviaDataGridView : MioDataGridView
    {
    }
}
