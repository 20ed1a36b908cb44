using System;
using System.IO;
using QuabeLor.Business.Multibanco;
using QuabeLor.Stubs.Multibanco;
using Xunit;

namespace QuabeLor.Tests.Servers
{
    // Run apart from the database tests (see build-and-test.sh).
    [Trait("Rede", "SOAP")]
    /// <summary>J122: the MBLocal service's processing: movement files to the central Multibanco service, pending references to the bank at the scheduled time.</summary>
    public class MBLocalTests
    {
        // o endereço por omissão do cliente do serviço central (007): http://127.0.0.1:8731/MutibancoWebService.asmx
        const int Porta = 8731;

        [Fact]
        public void ProcessamentoEnviaOsMovimentosEEscreveAsReferenciasPendentesNaHoraAgendada()
        {
            string mb = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MB");
            if (Directory.Exists(mb)) Directory.Delete(mb, true);
            Directory.CreateDirectory(Path.Combine(mb, "Recepcao"));
            File.WriteAllLines(Path.Combine(mb, "Recepcao", "mov1.txt"), new[] { "0MOV", "2PAG REF123456789 12,50", "9MOV" });

            using (MultibancoCentral central = new MultibancoCentral(Porta))
            {
                central.Parametros = 1;
                central.Ficheiros[42] = new FicheiroMB { Header = "0MIO42", Linhas = new[] { "1REF123456789" }, Trailer = "9000001" };

                // fora da hora: só os movimentos
                MBProcessamentoResults r = AgendaProcessamentoMB.Processar(false);
                Assert.True(r.IsOK, r.MensagemErro);
                Assert.Equal(1, r.Movimentos);
                Assert.Equal("2PAG REF123456789 12,50", central.Movimentos[0].Linhas[0]);
                Assert.True(File.Exists(Path.Combine(mb, "Backup", "mov1.txt")));
                Assert.Empty(Directory.GetFiles(Path.Combine(mb, "Recepcao")));
                Assert.False(Directory.Exists(Path.Combine(mb, "Envio")));

                // na hora agendada: o ficheiro de clientes com a referência pendente
                r = AgendaProcessamentoMB.Processar(true);
                Assert.True(r.IsOK, r.MensagemErro);
                Assert.Equal(1, r.Clientes);
                string[] env = Directory.GetFiles(Path.Combine(mb, "Envio"));
                Assert.Equal(new[] { "0MIO42", "1REF123456789", "9000001" }, File.ReadAllLines(env[0]));
                Assert.Single(central.Log);
            }
        }

        [Fact]
        public void ServicoCentralEmBaixoDaErro()
        {
            MBProcessamentoResults r = AgendaProcessamentoMB.Processar(true);
            Assert.False(r.IsOK);
        }
    }
}
