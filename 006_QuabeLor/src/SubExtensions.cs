namespace QuabeLor
{
    /// <summary>
    /// Raise corre um Sub (um evento sem argumentos) quando tem quem o ouça.
    /// </summary>
    public static class SubExtensions
    {
        public static void Raise(this Sub sub)
        {
            if (sub != null)
                sub();
        }
    }
}
