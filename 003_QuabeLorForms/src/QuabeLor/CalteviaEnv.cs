namespace QuabeLor
{
    /// <summary>
    /// O mesmo que MioEnv, com o nome com que os ecrãs mais antigos o chamam.
    /// </summary>
    public static class CalteviaEnv
    {
        public static bool InDesignMode
        {
            get { return MioEnv.InDesignMode; }
        }
    }
}
