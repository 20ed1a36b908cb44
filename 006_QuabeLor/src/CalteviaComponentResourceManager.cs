namespace QuabeLor
{
    /// <summary>
    /// O mesmo que MioComponentResourceManager (os dois prefixos nomeiam a mesma classe).
    /// </summary>
    public class CalteviaComponentResourceManager : MioComponentResourceManager
    {
        public CalteviaComponentResourceManager(System.Type type) : base(type)
        {
        }
    }
}
