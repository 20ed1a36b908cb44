using System.Reflection;
using QuabeLor.Hardware.NoteReaders.JCM;
using QuabeLor.Hardware.NoteReaders.JCM.Frames;
using QuabeLor.Hardware.NoteReaders.JCM.Results;
using Xunit;

namespace QuabeLor.Tests.Dispositivos
{
    /// <summary>The note reader's exchange with the device: each command written, the device's answer to it.</summary>
    public class NoteiroTests
    {
        static object Chamar(object o, string metodo, params object[] args)
        {
            return o.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>An answer that the device gives at once, before the driver starts waiting, is the command's answer.</summary>
        [Fact]
        public void AnAnswerThatComesAtOnceIsTheCommandsAnswer()
        {
            var wba = new Wba("COM9");
            Chamar(wba, "SendFrame", Frame.StatusRequest());
            Chamar(wba, "FrameReaded", "\u00FC\u0005\u0011\u0000\u0000"); // Idling
            Assert.Equal(AcceptorResult.Results.Idling, ((ResponseJCM)Chamar(wba, "WaitForAnswer")).Frame.Result);
        }
    }
}
