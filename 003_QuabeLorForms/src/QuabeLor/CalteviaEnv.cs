namespace QuabeLor
{
    /// <summary>
    /// O mesmo que MioEnv (o outro nome com que o código o chama).
    /// </summary>
    public static class CalteviaEnv
    {
        public static bool InDesignMode
        {
            get { return MioEnv.InDesignMode; }
        }
    }
}
