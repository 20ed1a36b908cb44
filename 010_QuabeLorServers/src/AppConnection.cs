using QuabeLor.Net.Frames;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Servers
{
    /// <summary>
    /// A trama AppConnection (FrameAppConnection) como o TcpCli a pede ao servidor SIGE e lê a sua resposta.
    /// </summary>
    public class AppConnection : FrameAppConnection
    {
        public static readonly string FrameID = "AppConnection";

        public AppConnection(string frame)
        {
            HandleFrame(frame);
        }

        public AppConnection(string hostName, AplicacaoTipos tipo) : base(hostName, (int)tipo)
        {
        }
    }
}
