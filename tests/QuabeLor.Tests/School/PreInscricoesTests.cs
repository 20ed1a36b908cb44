using System;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.PreInscricoes;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.School
{
    /// <summary>
    /// Pre-enrolment records (J191): a record numbered in its school year is saved and read back, and the next
    /// number of the year follows it.
    /// </summary>
    public class PreInscricoesTests
    {
        [Fact]
        public void FichaGravadaELidaDeNovoComONumeroDoAno()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var ano = new AnoLectivo(db) { Nome = "PI " + Guid.NewGuid().ToString("N").Substring(0, 8), Inicio = DateTime.Today, Fim = DateTime.Today.AddDays(300) };
            Assert.True(ano.Insert() > 0);
            var pi = new PIUtilizador(db) { Nome = "Pré-inscrito", refAnoLectivo = ano.ID, NumeroOrdem = PIUtilizador.NewNumero(ano.ID), Estado = PIEstados.Pendente, DataNascimento = new DateTime(2020, 5, 1) };
            try
            {
                Assert.True(pi.Insert() > 0);
                var lida = PIUtilizador.GetByID(pi.ID);
                Assert.Equal("Pré-inscrito", lida.Nome);
                Assert.Equal(1, lida.NumeroOrdem);
                Assert.Equal(PIEstados.Pendente, lida.Estado);
                Assert.Equal(ano.ID, lida.AnoLectivo.ID);
                Assert.Equal(2, PIUtilizador.NewNumero(ano.ID));
            }
            finally
            {
                pi.Purge();
                ano.Purge();
            }
        }
    }
}
