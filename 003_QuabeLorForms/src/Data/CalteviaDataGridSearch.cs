namespace QuabeLor.Forms.Data
{
    /// <summary>
    /// O mesmo controlo que MioDataGridSearch (os nomes Mio* e Caltevia* designam o mesmo).
    /// </summary>
    public class CalteviaDataGridSearch : MioDataGridSearch
    {
    }
}
