namespace QuabeLor.Business
{
    /// <summary>
    /// O nome antigo de MioApplication (os mesmos membros).
    /// </summary>
    public class CalteviaApplication : MioApplication
    {
        protected CalteviaApplication()
        {
        }
    }
}
