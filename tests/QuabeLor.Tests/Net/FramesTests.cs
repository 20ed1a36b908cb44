using QuabeLor.Net.Frames;
using Xunit;

namespace QuabeLor.Tests.Net
{
    public class FramesTests
    {
        [Fact]
        public void AFrameIsEncodedAndDecodedBackThroughTheFramesServer()
        {
            FrameCloseConnection recebida = null;
            FramesServer frames = new FramesServer();
            frames.Add(new KnowFrame(new FrameCloseConnection(""), f => recebida = f as FrameCloseConnection));

            string enviado = frames.FrameToSend(new FrameCloseConnection("POSTO|01 #2").ToFrame());
            frames.BufferReceived(enviado.Substring(0, 7));
            Assert.Null(recebida);
            frames.BufferReceived(enviado.Substring(7));

            Assert.NotNull(recebida);
            Assert.Equal("POSTO|01 #2", recebida.MaquinaNome);
        }
    }
}
