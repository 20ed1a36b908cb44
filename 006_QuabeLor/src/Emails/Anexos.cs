namespace QuabeLor.Emails
{
    /// <summary>
    /// Um anexo de um email: o ficheiro e o seu tipo (MIME).
    /// </summary>
    public class Anexos
    {
        public string Caminho { get; set; }

        public string Tipo { get; set; }

        public static Anexos SetAnexo(string caminho, string tipo)
        {
            return new Anexos { Caminho = caminho, Tipo = tipo };
        }
    }
}
