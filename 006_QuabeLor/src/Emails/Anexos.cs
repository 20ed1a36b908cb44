using System;

namespace QuabeLor.Emails
{
    /// <summary>
    /// Um ficheiro anexo de um e-mail (caminho e tipo MIME).
    /// </summary>
    public class Anexos
    {
        public string Caminho { get; set; }
        public string MimeType { get; set; }

        public static Anexos SetAnexo(string caminho, string mimeType)
        {
            return new Anexos { Caminho = caminho, MimeType = mimeType };
        }
    }
}
