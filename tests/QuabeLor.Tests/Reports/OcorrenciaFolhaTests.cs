using System;
using System.Linq;
using QuabeLor.Business.Ocorrencias;
using QuabeLor.SIGE3.Reports.Ocorrencias;
using QuabeLor.Sige3.Business;
using Xunit;

namespace QuabeLor.Tests.Reports
{
    /// <summary>
    /// J056: the incident sheet (PrintOcorrencia, as ivOcorrencia prints it) is one page; observations that no longer
    /// fit under the incident's fields go alone to a second page. Printed on a printer, its PostScript holds its text.
    /// </summary>
    [Collection("Sem paralelo")]
    public class OcorrenciaFolhaTests
    {
        [Fact]
        public void LongObservationsGoToASecondPage()
        {
            Taloes.Preparar();
            var db = Sige3AppBase.Database;
            int Folhas(string obs)
            {
                var oc = new Ocorrencia(db) { Numero = 7, Local = "Recreio", DataRegisto = new DateTime(2001, 3, 5), Descricao = "Empurrão no recreio.", Obs = obs };
                Assert.True(oc.Insert() > 0);
                return A4.Folhas(new PrintOcorrencia(null, Ocorrencia.GetByID(db, oc.ID)));
            }

            Assert.Equal(1, Folhas("Os pais foram avisados."));
            Assert.Equal(2, Folhas(string.Join(" ", Enumerable.Repeat("Os pais foram avisados e vieram à escola.", 100))));

            var impressora = A4.ParaFicheiro("J056");
            var impressa = new Ocorrencia(db) { Numero = 7, Local = "Recreio", DataRegisto = new DateTime(2001, 3, 5), Descricao = "Empurrao no recreio.", Obs = "Os pais foram avisados." };
            Assert.True(impressa.Insert() > 0);
            PrintOcorrencia.Print(impressora, Ocorrencia.GetByID(db, impressa.ID));
            string texto = A4.Texto(impressora);
            Assert.Contains("Empurrao no recreio.", texto);
            Assert.Contains("Os pais foram avisados.", texto);
        }

        /// <summary>J056: a description too long for the first page is printed on the next one, not left out.</summary>
        [Fact]
        public void ALongDescriptionIsPrintedOnTheNextPage()
        {
            Taloes.Preparar();
            var db = Sige3AppBase.Database;
            var oc = new Ocorrencia(db) { Numero = 8, Local = "Recreio", DataRegisto = new DateTime(2001, 3, 5), Descricao = "Inicio da descricao. " + string.Join(" ", Enumerable.Repeat("Empurrao no recreio junto ao portao.", 400)), Obs = "Os pais foram avisados." };
            Assert.True(oc.Insert() > 0);
            var impressora = A4.ParaFicheiro("J056d");
            PrintOcorrencia.Print(impressora, Ocorrencia.GetByID(db, oc.ID));
            string texto = A4.Texto(impressora);
            Assert.Contains("Inicio da descricao.", texto);
            Assert.Contains("Os pais foram avisados.", texto);
        }
    }
}
