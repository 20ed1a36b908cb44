namespace QuabeLor
{
    /// <summary>
    /// Classe com funções matemáticas
    /// </summary>
    public static class MathUtils
    {
        public static int Percentage(int current, int max)
        {
            if (current >= max) return 100;

            // A negative current gives a negative
            // percentage.
            return (int)(((double)current/(double)max)*100.0);
        }

        public static int Percentage(long current, long max)
        {
            if (current >= max) return 100;

            return (int)(((double)current / (double)max) * 100.0);
        }
    }
}
