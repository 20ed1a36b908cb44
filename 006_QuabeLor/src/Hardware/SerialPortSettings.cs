namespace QuabeLor.Hardware
{
    /// <summary>
    /// Definições de uma porta de série (8 bits, sem paridade, 1 stop bit; só a velocidade varia).
    /// </summary>
    public class SerialPortSettings
    {
        public int Baud { get; private set; }

        public SerialPortSettings(int baud)
        {
            Baud = baud;
        }
    }
}
