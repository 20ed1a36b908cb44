using System;
using QuabeLor.Business.PreInscricoes;
using QuabeLor.SIGE3.Reports.PreInscricaos;
using QuabeLor.Sige3.Business;
using Xunit;

namespace QuabeLor.Tests.Reports
{
    /// <summary>
    /// J055: the pre-enrolment form of a pre-enrolled pupil (ImprimirFichaPreInscricao, as ivFichaPreInscricao prints
    /// it) is one page with the pupil's, parents' and siblings' data; the address is the Rua that the screen fills, or none.
    /// </summary>
    [Collection("Sem paralelo")]
    public class FichaPreInscricaoTests
    {
        [Fact]
        public void ThePreEnrolmentFormIsOnePage()
        {
            Taloes.Preparar();
            var ut = new PIUtilizador(Sige3AppBase.Database)
            {
                Nome = "Aluno Pré", DataNascimento = new DateTime(1995, 5, 1), Rua = "Rua A, 1", Pai = "Pai", Mae = "Mãe",
                MoradaPai = "Rua A, 1", MoradaMae = "Rua A, 1", Obs = "Alergia a frutos secos."
            };
            Assert.True(ut.Insert() > 0);

            Assert.Equal(1, A4.Folhas(new ImprimirFichaPreInscricao(null, ut)));
            // A pupil without a street (Rua NULL) prints its form too.
            ut.Rua = null;
            Assert.Equal(1, A4.Folhas(new ImprimirFichaPreInscricao(null, ut)));
        }
    }
}
