/*
 * Drives the WPE import and export through their Run entry points. The integration parameters
 * CaminhoImportWPE and CaminhoExportWPE point at temporary files, and their old values are
 * restored in finally. The import tests write semicolon-separated files with a header and one line
 * per movement. They check the user found by process number, the access local and point, the
 * movements, and that a rerun of an already imported movement adds nothing. The export test
 * records three movements on two access points and checks that only the entry on the chosen point
 * is written.
 */
using System;
using System.IO;
using System.Linq;
using QuabeLor.Business;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Partners.WPE;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// WPE access movements: the import reads a CSV file into access records (J113), the export writes the entries of
    /// the chosen access points to a CSV file (J112).
    /// </summary>
    public class WpeTests
    {
        [Fact]
        public void ImportCreatesTheUserTheLocalAndTheMovementsAndDeletesTheFile()
        {
            TestApp.Start();
            var integ = MioApplication.SIGE.Params.Integracoes;
            string antes = integ.CaminhoImportWPE;
            // The process number ranges from 900000 to 989999, so each run's collaborator is new
            // and the import must create the user.
            long processo = 900000 + DateTime.Now.Ticks % 90000;
            // A fresh local name means the import must also create the local and its access point.
            string local = "Portaria WPE " + Guid.NewGuid().ToString("N").Substring(0, 6);
            string ficheiro = Path.Combine(Path.GetTempPath(), "wpe_" + Guid.NewGuid().ToString("N") + ".csv");
            // TipoMovimento values 1, -2 and 0 must become Entrada, SaidaAlmoco and Saida, as the
            // sorted assertion below checks.
            File.WriteAllText(ficheiro, "CodigoColaborador;DataHora;Local;Observacoes;TipoMovimento\r\n"
                + processo + ";2026-12-14 08:05:00;" + local + ";chegada;1\r\n"
                + processo + ";2026-12-14 12:30:00;" + local + ";almoço;-2\r\n"
                + processo + ";2026-12-14 17:45:00;" + local + ";saída;0\r\n");
            try
            {
                integ.CaminhoImportWPE = ficheiro;
                // Run reads the file at CaminhoImportWPE and removes it afterwards, as the next
                // assertion checks.
                AutoImportWpe.Run();

                Assert.False(File.Exists(ficheiro));
                // The user is found by the file's CodigoColaborador taken as process number, with
                // type 0.
                Utilizador ut = Utilizador.GetByProcessoTipo(processo, 0);
                Assert.NotNull(ut);
                var acessos = new UtilizadorAcessoList(Sige3AppBase.Database);
                acessos.SelectByUtilizador(ut);
                Assert.Equal(3, acessos.Count);
                // Sorting by date lines the access types up with the order of the file's lines.
                acessos.Sort((a, b) => a.Data.CompareTo(b.Data));
                Assert.Equal(new[] { AccessTypes.Entrada, AccessTypes.SaidaAlmoco, AccessTypes.Saida }, acessos.ConvertAll(a => a.InOut).ToArray());
                Assert.Equal(local, acessos[0].Local.Nome);
                // Entry and exit share one access point, so one point serves the local's
                // movements. The record's local is that point's local.
                Assert.Equal(acessos[0].refPontoAcesso, acessos[2].refPontoAcesso);
                Assert.Equal(acessos[0].refLocal, acessos[0].AcessoPonto.refAcessoLocal);

                // the same file again adds nothing
                File.WriteAllText(ficheiro, "CodigoColaborador;DataHora;Local;Observacoes;TipoMovimento\r\n"
                    + processo + ";2026-12-14 08:05:00;" + local + ";chegada;1\r\n");
                AutoImportWpe.Run();
                acessos.SelectByUtilizador(ut);
                Assert.Equal(3, acessos.Count);
            }
            finally
            {
                integ.CaminhoImportWPE = antes;
                // The import removes the file itself; this only deletes it when an assertion
                // failed before that.
                if (File.Exists(ficheiro)) File.Delete(ficheiro);
            }
        }

        [Fact]
        public void ImportGivesAPointToAnExistingLocalThatHasNone()
        {
            TestApp.Start();
            var integ = MioApplication.SIGE.Params.Integracoes;
            string antes = integ.CaminhoImportWPE;
            long processo = 700000 + DateTime.Now.Ticks % 90000;
            // The local exists beforehand with no access point. The import must attach the
            // movement to it and give it a point.
            var local = new AcessoLocal(Sige3AppBase.Database) { Nome = "Cantina WPE " + Guid.NewGuid().ToString("N").Substring(0, 6) };
            local.Insert();
            string ficheiro = Path.Combine(Path.GetTempPath(), "wpe_" + Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(ficheiro, "CodigoColaborador;DataHora;Local;Observacoes;TipoMovimento\r\n"
                + processo + ";2026-12-14 12:05:00;" + local.Nome + ";almoço;1\r\n");
            try
            {
                integ.CaminhoImportWPE = ficheiro;
                AutoImportWpe.Run();

                Utilizador ut = Utilizador.GetByProcessoTipo(processo, 0);
                var acessos = new UtilizadorAcessoList(Sige3AppBase.Database);
                acessos.SelectByUtilizador(ut);
                Assert.Equal(local.ID, acessos.Single().refLocal);
                Assert.Equal(local.ID, acessos[0].AcessoPonto.refAcessoLocal);

                // the same movement with the local's name in capitals adds nothing
                File.WriteAllText(ficheiro, "CodigoColaborador;DataHora;Local;Observacoes;TipoMovimento\r\n"
                    + processo + ";2026-12-14 12:05:00;" + local.Nome.ToUpper() + ";almoço;1\r\n");
                AutoImportWpe.Run();
                acessos.SelectByUtilizador(ut);
                Assert.Single(acessos);
            }
            finally
            {
                integ.CaminhoImportWPE = antes;
                if (File.Exists(ficheiro)) File.Delete(ficheiro);
            }
        }

        [Fact]
        public void ExportWritesOnlyTheEntriesOfTheChosenAccessPoints()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var integ = MioApplication.SIGE.Params.Integracoes;
            string antes = integ.CaminhoExportWPE;
            // Each run gets its own folder, so the export file found there is this run's.
            string pasta = Path.Combine(Path.GetTempPath(), "wpe_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            string ficheiro = pasta + "\\wpe.csv";
            var ut = new Utilizador(db) { Nome = "WPE export" };
            ut.Insert();
            var porta = new AcessoPonto(db) { Nome = "Porta WPE" };
            porta.Insert();
            var outra = new AcessoPonto(db) { Nome = "Outra WPE" };
            outra.Insert();
            var data = new DateTime(2026, 12, 14, 8, 15, 0);
            // Three movements: an entry on porta, an entry on outra one hour later, and an exit on
            // porta nine hours later. Only the first is an entry on a chosen point.
            new UtilizadorAcesso(db) { refUtilizador = ut.ID, Data = data, Hora = data, InOut = AccessTypes.Entrada, AcessoPonto = porta }.Insert();
            new UtilizadorAcesso(db) { refUtilizador = ut.ID, Data = data.AddHours(1), Hora = data, InOut = AccessTypes.Entrada, AcessoPonto = outra }.Insert();
            new UtilizadorAcesso(db) { refUtilizador = ut.ID, Data = data.AddHours(9), Hora = data, InOut = AccessTypes.Saida, AcessoPonto = porta }.Insert();
            try
            {
                integ.CaminhoExportWPE = ficheiro;
                // Only porta is added to the shared LocaisExportacao list, and it is removed again
                // in finally.
                integ.LocaisExportacao.Add(porta.ID);
                AutoExportWpe.Run();

                // The path's backslash is replaced with the host's separator before reading the
                // file back.
                string[] linhas = File.ReadAllLines(ficheiro.Replace('\\', Path.DirectorySeparatorChar));
                // The export header spells the first column Codigocolaborador, with a lower-case
                // c.
                Assert.StartsWith("Codigocolaborador;DataHora;", linhas[0]);
                // Rows are matched by the user id followed by a semicolon, so other users' rows in
                // the file are ignored.
                var nossas = Array.FindAll(linhas, l => l.StartsWith(ut.ID + ";"));
                Assert.Single(nossas);
                // The single row is the user id, then the date in quotes as DateTime.ToString
                // writes it in the current culture, then a trailing semicolon.
                Assert.Equal(ut.ID + ";\"" + data + "\";", nossas[0]);
            }
            finally
            {
                integ.CaminhoExportWPE = antes;
                integ.LocaisExportacao.Remove(porta.ID);
                Directory.Delete(pasta, true);
            }
        }
    }
}
