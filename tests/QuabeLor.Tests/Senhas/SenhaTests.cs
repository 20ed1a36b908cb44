using System;
using System.IO;
using System.Linq;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Senhas;
using QuabeLor.Sige3.Business;
using QuabeLor.SIGE3.Reports.Financeiros.Documentos;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Senhas
{
    /// <summary>
    /// Meal vouchers: a batch creates its vouchers, one is used once on a day of its period, a reprint replaces one,
    /// an association's batch is paid by a top-up of its account; on MariaDB.
    /// </summary>
    public class SenhaTests
    {
        [Fact]
        public void LoteCriaSenhasQueValemNoSeuPeriodoESeConsomemUmaVez()
        {
            var database = Sige3AppBase.Database;
            var lote = new SenhaProcessamento(database) { Nome = "Almoço", TotalSenhas = 3, Data = DateTime.Now };
            lote.Insert();
            var modelo = new Senha(database) { Valor = 2.5m, DataInicio = new DateTime(2026, 3, 2), DataFim = new DateTime(2026, 3, 6) };
            lote.CriarSenhas(modelo);

            Assert.Equal(3, lote.PorUsar.Count);
            Senha s = Senha.GetByCodigo(lote.PorUsar[0].CodigoBarras);
            Assert.Equal(lote.PorUsar[0].ID, s.ID);
            Assert.True(s.IsValido(new DateTime(2026, 3, 4)));
            Assert.False(s.IsValido(new DateTime(2026, 3, 7)));

            s.Estado = SenhaEstados.Consumido;
            s.Update();
            lote.ClearPorUsarSenhas();
            Assert.Equal(2, lote.PorUsar.Count);

            Senha antiga = lote.PorUsar[0];
            antiga.Estado = SenhaEstados.Reimpressao;
            antiga.Update();
            Senha nova = antiga.Reimprimir();
            Assert.NotEqual(antiga.CodigoBarras, nova.CodigoBarras);
            Assert.False(Senha.GetByCodigo(antiga.CodigoBarras).IsValido(new DateTime(2026, 3, 4)));

            Assert.True(lote.AnularSenhas());
            lote.ClearPorUsarSenhas();
            Assert.Empty(lote.PorUsar);
        }

        /// <summary>
        /// J042: a voucher's slip, sent as the batch's save sends it to the slip printer (OPOSTicketList's raw commands,
        /// kept by CUPS as the job's file), carries its whole 12-digit code in the printer's barcode command (GS k,
        /// Code 39), so the slip reads back as its voucher.
        /// </summary>
        [Fact]
        public void J042_SenhaImprimeOSeuCodigoDeBarras()
        {
            QuabeLor.Tests.Reports.Taloes.Preparar();
            int antes = Directory.GetFiles("/var/spool/cups", "d*-001").Length;
            var lote = new SenhaProcessamento(Sige3AppBase.Database) { Nome = "Almoço", TotalSenhas = 1, Data = DateTime.Now };
            lote.Insert();
            lote.CriarSenhas(new Senha(Sige3AppBase.Database) { Nome = "Maria Fernandes da Silva Rodrigues", Valor = 2.5m, DataInicio = DateTime.Today, DataFim = DateTime.Today });
            Senha s = lote.PorUsar[0];
            PrintMenuSenha.Print(s, null);

            string comando = "\x1dk\x04" + s.CodigoBarras + "\0";
            // The holder's line fills the slip's 42 columns as its layout's width: this one is not cut.
            string nome = "Nome: Maria Fernandes da Silva Rodrigues";
            var fim = DateTime.Now.AddSeconds(20);
            Func<bool> impresso = () => Directory.GetFiles("/var/spool/cups", "d*-001").OrderBy(n => n).Skip(antes)
                .Select(n => File.ReadAllText(n, System.Text.Encoding.GetEncoding(1252))).Any(t => t.Contains(comando) && t.Contains(nome));
            while (!impresso() && DateTime.Now < fim)
                System.Threading.Thread.Sleep(250);
            Assert.True(impresso());
            Assert.Equal(12, s.CodigoBarras.Length);
            Assert.Equal(s.ID, Senha.GetByCodigo(s.CodigoBarras).ID);
            // A slip for a printer that is not installed is not printed, and its Print says so.
            Assert.False(new QuabeLor.Print.Tickets.OPOSTicketList("Inexistente", 65).Print());
        }

        [Fact]
        public void LoteDeAssociacaoCarregaAContaDaAssociacao()
        {
            var database = Sige3AppBase.Database;
            var td = new TipoDocumento(database) { Codigo = "CR", Nome = "Carregamento", Tipo = TiposDocumento.NotaDeCarregamento };
            td.Insert();
            new TipoDocumentoSerie(database) { Codigo = "S" + Guid.NewGuid().ToString("N").Substring(0, 5), refTipoDocumento = td.ID }.Insert();
            var conta = new Plano(database) { Codigo = "2118" + Guid.NewGuid().ToString("N").Substring(0, 4), Nome = "Associação" };
            conta.Insert();
            var lote = new SenhaProcessamento(database) { Nome = "Associação", Tipo = SenhaTipos.Associacao, TotalSenhas = 4, refPlano = conta.ID, ClienteNome = "Associação de Pais" };
            lote.Insert();

            var res = lote.Carregamento(true, 10m, DateTime.Now, null);

            Assert.True(res.IsOk(), res.GetErrorMessage());
            Assert.Equal(10m, conta.Saldo);
            var lido = new SenhaProcessamento(database);
            Assert.True(lido.Select(lote.ID));
            Assert.NotEqual(0L, lido.refDocumento);
        }
    }
}
