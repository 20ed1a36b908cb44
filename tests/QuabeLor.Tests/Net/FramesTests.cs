/*
 * Round-trips frames through their encoders: a close-connection frame through FramesServer's send
 * wrapper and a split receive buffer, a CAN access answer through its TCP form, and the prefix of
 * the CAN reset frame.
 */
using System;
using QuabeLor.Hardware.CAN.Cards.Results;
using QuabeLor.Hardware.CAN.Networks;
using QuabeLor.Net.Frames;
using QuabeLor.Types.Enums2;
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
            // Only the first seven characters arrive, so no complete frame exists yet and the
            // registered callback must not fire.
            frames.BufferReceived(enviado.Substring(0, 7));
            Assert.Null(recebida);
            frames.BufferReceived(enviado.Substring(7));

            Assert.NotNull(recebida);
            Assert.Equal("POSTO|01 #2", recebida.MaquinaNome);
        }

        [Fact]
        public void AnAccessAnswerToACanCardIsEncodedAndDecodedBack()
        {
            // The 250 ms part checks that the time survives with millisecond precision.
            DateTime hora = new DateTime(2026, 3, 2, 10, 30, 15, 250);
            string frame = CanAccessRequestResult.RPNT(AccessTypes.Saida, hora).ToTcpFrame();

            CanAccessRequestResult lido = CanAccessRequestResult.FromTcpFrame(frame);
            Assert.Equal(AccessTypes.Saida, lido.Sentido);
            Assert.Equal(hora, lido.Hora);
            // The same frame behind an extra leading prefix is rejected with a plain Exception.
            Assert.Throws<Exception>(() => CanAccessRequestResult.FromTcpFrame("CanAccessRequest|2|" + frame));
        }

        [Fact]
        public void TheCanResetFrameGoesToNet0()
        {
            Assert.StartsWith("0001DcTt", CanFrame.ResetFrame().ToFrame());
        }
    }
}
