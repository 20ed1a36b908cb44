using System;
using System.Windows.Forms;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.PIHistoricos;
using QuabeLor.Business.PreInscricoes;
using QuabeLor.SIGE3.Gestor.PreInscricoes2;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Forms;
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
            var grau = new Ano(db) { Nome = "Ano " + Guid.NewGuid().ToString("N").Substring(0, 8) };
            Assert.True(grau.Insert() > 0);
            var pi = new PIUtilizador(db) { Nome = "Pré-inscrito", refAnoLectivo = ano.ID, refAnoEscolaridade = grau.ID, NumeroOrdem = PIUtilizador.NewNumero(ano.ID), Estado = PIEstados.Pendente, DataNascimento = new DateTime(2020, 5, 1), NIF = "9" + Guid.NewGuid().ToString("N").Substring(0, 8) };
            try
            {
                Assert.True(pi.Insert() > 0);
                var lida = PIUtilizador.GetByID(pi.ID);
                Assert.Equal("Pré-inscrito", lida.Nome);
                Assert.Equal(1, lida.NumeroOrdem);
                Assert.Equal(PIEstados.Pendente, lida.Estado);
                Assert.Equal(ano.ID, lida.AnoLectivo.ID);
                Assert.Equal(2, PIUtilizador.NewNumero(ano.ID));

                // The enrolment screen offers the record's grade in its grade box (the documents of its NIF, its own, are
                // looked at for the fee; a document without a NIF made by another test would ask for the fee's product).
                Ecras.Correr(() => ivPassarParaAluno.Run(lida), Ecras.Em<ivPassarParaAluno>(iv =>
                {
                    Assert.Equal(grau.Nome, Ecras.Campo<ComboBox>(iv, "cAno").Text);
                    Ecras.Fechar(iv);
                }));

                // A history entry opens from the record's history list and saves the state chosen for it.
                var hist = new PIHistorico(db) { refPIUtilizador = pi.ID, refAnoLectivo = ano.ID, refAnoEscolar = grau.ID, Estado = PIEstados.Pendente, Data = DateTime.Now };
                Assert.True(hist.Insert() > 0);
                Ecras.Correr(() => new lvPIHistorico().Edit(hist), Ecras.Em<ivPIHistorico>(iv =>
                {
                    Ecras.Campo<ComboBox>(iv, "cbEstado").SelectedValue = (int)PIEstados.Aceite;
                    Ecras.Clicar(iv, () => Ecras.Campo<Button>(iv, "btnOk").PerformClick());
                }));
                Assert.Equal(PIEstados.Aceite, Assert.Single(PIHistoricoList.GetByUtilizador(pi)).Estado);
            }
            finally
            {
                foreach (PIHistorico h in PIHistoricoList.GetByUtilizador(pi))
                    h.Purge();
                pi.Purge();
                ano.Purge();
                grau.Purge();
            }
        }
    }
}
