namespace QRCode4CS
{
    /// <summary>O texto a codificar e o nível de correcção de erros do código QR.</summary>
    public class Options
    {
        public string Text { get; set; }
        public QRErrorCorrectLevel CorrectLevel { get; set; }

        public Options(string text)
        {
            Text = text;
            CorrectLevel = QRErrorCorrectLevel.M;
        }
    }
}
