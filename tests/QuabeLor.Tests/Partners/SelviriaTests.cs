using System;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Partners.TORSARIO.SELVIRIAAccounts;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// J088: SELVIRIA accounts import / deactivate: an active student account becomes a user with its card and its
    /// organic unit's group; the same account listed as inactive has its card blocked.
    /// </summary>
    public class SelviriaTests
    {
        [Fact]
        public void ActiveAccountIsImportedAndInactiveOneHasItsCardBlocked()
        {
            TestApp.Start();
            long n = 100000 + DateTime.Now.Ticks % 99999;
            string conta = "{\"uid\":\"sv" + n + "\",\"documents\":{\"cc\":\"CC" + n + "\",\"nif\":\"501234567\"},\"employee_number\":\"" + n + "\",\"gender\":\"female\",\"birthday\":\"2004-05-06\",\"postal_code\":\"3000-456\",\"location\":\"Coimbra\",\"full_name\":\"Inês Duarte\",\"email\":\"ines@uni.example\",\"id_mifare\":\"" + (n * 7) + "\",\"organic_units\":[{\"id\":\"U" + n + "\",\"description\":\"Núcleo " + n + "\"}]}";
            Assert.Null(Utilizador.GetByExternalID("sv" + n));
            using (var api = new LocalHttp((r, corpo) => "{\"result\":{\"number_of_pages\":1,\"page\":1,\"accounts\":[" + conta + "]}}"))
            {
                Assert.True(SELVIRIAAccounts.ImportSELVIRIAAccountsSTUDENT(api.Url + "accounts", "k1", new DateTime(2026, 12, 1), new DateTime(2026, 12, 14)));

                Utilizador u = Utilizador.GetByExternalID("sv" + n);
                Assert.Equal("Inês Duarte", u.Nome);
                Assert.Equal(n, u.Processo);
                Assert.Equal("CC" + n, u.BI);
                Assert.Equal("3000|456", u.CodigoPostal + "|" + u.CodigoPostalExtencao);
                Assert.Equal(Sexos.Feminino, u.Sexo);
                Assert.Contains(u.Grupos, g => g.Nome == "Núcleo " + n && g.Tipo == UtilizadorGrupoTipos.GabinetesNucleosEstudantes);
                Assert.Equal((n * 7).ToString("X").PadLeft(((n * 7).ToString("X").Length + 1) / 2 * 2, '0'), u.Cartao.Serial);
                Assert.Contains("branch=student", api.Pedidos[0]);
                Assert.Contains("state=active", api.Pedidos[0]);

                Assert.True(SELVIRIAAccounts.DeleteSELVIRIAAccountsInactiveSTUDENT(api.Url + "accounts", "k1", new DateTime(2026, 12, 1), new DateTime(2026, 12, 14)));
                Assert.Contains("state=inactive", api.Pedidos[1]);
                Assert.Equal(CartaoEstados.Bloqueado, Utilizador.GetByExternalID("sv" + n).Cartao.Estado);
            }
        }
    }
}
