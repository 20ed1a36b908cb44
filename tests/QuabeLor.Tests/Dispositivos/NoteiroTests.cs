using System;
using System.Reflection;
using QuabeLor.Applications.Hard;
using QuabeLor.Hardware;
using QuabeLor.Hardware.NoteReaders.JCM;
using QuabeLor.Hardware.NoteReaders.JCM.Frames;
using QuabeLor.Hardware.NoteReaders.JCM.Results;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums2;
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

        /// <summary>A money reader that the application deactivated (DesactivarMDB) takes money again once it is activated (ActivarMDB).</summary>
        [Fact]
        public void AReaderDeactivatedByTheApplicationIsActivatedAgain()
        {
            TestApp.Start();
            var p = new Periferico(true, HardwareTipos.Noteiro_v2, 0, AccessTypes.Entrada);
            var notas = (MoneyReader)Activator.CreateInstance(typeof(MoneyReader).Assembly.GetType("QuabeLor.Applications.Hard.NoteReader_wba"), p, "COM9");
            notas.DesactivarMDB();
            notas.ActivarMDB();
            object wba = notas.GetType().GetField("_WBA", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(notas);
            Assert.False((bool)typeof(Wba).GetField("_desactivar", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wba));

            var moedas = (MoneyReader)Activator.CreateInstance(typeof(MoneyReader).Assembly.GetType("QuabeLor.Applications.Hard.CoinReader_NRI4A"), p, "COM9");
            moedas.DesactivarMDB();
            moedas.ActivarMDB();
            object nri = moedas.GetType().GetField("_nri", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(moedas);
            Assert.Contains("$", (System.Collections.Generic.List<string>)nri.GetType().GetProperty("ComandosEnviados", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(nri)); // the enable command
        }

        /// <summary>A coin reader that does not answer the version request (its port not open) gives no version, and the call ends.</summary>
        [Fact]
        public void AVersionRequestThatIsNotAnsweredEnds()
        {
            var nri = new QuabeLor.Hardware.Moedeiros.NRI4A("COM9");
            string versao = null;
            var pedido = new System.Threading.Thread(() => versao = nri.GetVersao()) { IsBackground = true };
            pedido.Start();
            Assert.True(pedido.Join(10000));
            Assert.Equal("", versao);
        }
    }
}
