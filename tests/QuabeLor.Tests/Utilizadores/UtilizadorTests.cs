/*
 * Exercises users against the test database. A student saved with a group, parentage data and an
 * account is found again by code, process number and type, group and group type. An operator's
 * salted SHA-256 password is checked, and suspensions count only while today falls within their
 * dates. Every test starts the app, builds fresh rows keyed by a random code from Novo, and purges
 * them in a finally block, with dependent rows before the user.
 */
using System;
using QuabeLor.Business.Config.Operadores;
using QuabeLor.Business.UtilizadorInfos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.Utilizadores.Suspensoes;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Utils;
using Xunit;

namespace QuabeLor.Tests.Utilizadores
{
    /// <summary>
    /// Users with their groups and accounts, and the operator's password check, on MariaDB (db/setup.sh).
    /// </summary>
    public class UtilizadorTests
    {
        /// <summary>
        /// Ten hex characters of a new GUID give a code unlikely to repeat between runs on the
        /// shared database.
        /// </summary>
        static string Novo()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        [Fact]
        public void UserSavedWithGroupAndAccountIsFoundAgainByTheFinders()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string codigo = Novo();
            // Ticks modulo 10^9 keeps the last nine digits, e.g. ticks 638400000123456789 give
            // process 123456789, so each run gets a fresh number below one billion.
            long processo = DateTime.Now.Ticks % 1000000000;

            var grupo = new UtilizadorGrupo(db) { Nome = "Turma " + codigo, Tipo = Types.Enums2.UtilizadorGrupoTipos.Aluno };
            Assert.True(grupo.Insert() > 0);
            var ut = new Utilizador(db) { Codigo = codigo, Nome = "Aluno " + codigo, Processo = processo, Tipo = UtilizadorTipos.Aluno };
            // The same group is added twice, yet the assertions after the save expect a single
            // membership, so the duplicate must be dropped on add or on insert.
            ut.Grupos.AddGrupo(grupo);
            ut.Grupos.AddGrupo(grupo);
            ut.Filiacao.Pai = "Pai " + codigo;
            // The test later reads "123" from PaiCodPostal2, the part after the hyphen of this
            // postal code.
            ut.Filiacao.CodigoPostalPai = "1000-123";
            // The memberships and Filiacao are read back after only this call, so Insert must
            // store them along with the user.
            Assert.True(ut.Insert() > 0);
            // The account needs ut.ID, which exists only after the user's Insert.
            var conta = new UtilizadorConta(db) { refUtilizador = ut.ID, Tipo = ContaTipos.Normal };
            Assert.True(conta.Insert() > 0);
            try
            {
                Utilizador lido = Utilizador.GetByCodigo(codigo);
                Assert.Equal(ut.ID, lido.ID);
                Assert.Single(lido.Grupos);
                Assert.Equal(grupo.ID, lido.Grupos[0].ID);
                Assert.True(lido.IsInGrupo(grupo.ID));
                Assert.Equal(conta.ID, lido.Conta.ID);
                Assert.Equal(ut.ID, lido.Conta.Utilizador.ID);
                Assert.Equal("Pai " + codigo, lido.Filiacao.Pai);
                Assert.Equal("123", lido.Filiacao.PaiCodPostal2);

                Assert.Equal(ut.ID, Utilizador.GetByProcessoTipo(processo, (int)UtilizadorTipos.Aluno).ID);
                Assert.Equal(ut.ID, Utilizador.GetByProcessoTipo(processo, (int)UtilizadorTipos.Todos).ID);
                Assert.Null(Utilizador.GetByProcessoTipo(processo, (int)UtilizadorTipos.Professor));
                Assert.Contains(UtilizadorList.SelectByGrupo(db, grupo), u => u.ID == ut.ID);
                Assert.Contains(UtilizadorList.GetByTipo(UtilizadorTipos.Aluno), u => u.ID == ut.ID);
                Assert.DoesNotContain(UtilizadorList.GetByTipo(UtilizadorTipos.Funcionario), u => u.ID == ut.ID);
                // UtilizadorInfo rows carry the group's name, and GetByNotGrupoTipo must leave out
                // a user who is in a group of that type.
                Assert.Contains(UtilizadorInfoList.GetByGrupo(grupo.ID), i => i.UtilizadorID == ut.ID && i.Grupo == grupo.Nome);
                Assert.Contains(UtilizadorInfoList.GetByGrupoTipo(Types.Enums2.UtilizadorGrupoTipos.Aluno), i => i.Utilizador.ID == ut.ID);
                Assert.DoesNotContain(UtilizadorInfoList.GetByNotGrupoTipo(Types.Enums2.UtilizadorGrupoTipos.Aluno), i => i.UtilizadorID == ut.ID);

                // saving again keeps one membership
                lido.Nome = "Outro nome";
                // Updating a user that was read back must not add a second membership row, which
                // the following SelectByGrupo checks.
                Assert.True(lido.Update());
                Assert.Single(UtilizadorList.SelectByGrupo(db, grupo));
                Assert.Equal("Outro nome", Utilizador.GetByID(ut.ID).Nome);
            }
            finally
            {
                // The membership row is looked up by user and group and purged before either of
                // them; it is null if it was never saved.
                var ligacao = UtilizadorGruposList.GetByUtilizadorGrupo(ut.ID, grupo);
                if (ligacao != null) ligacao.Purge();
                conta.Purge();
                ut.Filiacao.Purge();
                ut.Purge();
                grupo.Purge();
            }
        }

        [Fact]
        public void OperatorLoginChecksTheHashedPassword()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string codigo = Novo();
            // The salt is set before hashing, so Password holds the SHA-256 of the password with
            // this salt rather than the plain text.
            var ut = new Utilizador(db) { Codigo = codigo, Nome = "Operador " + codigo, Tipo = UtilizadorTipos.Funcionario, Salt = Validacao.GenerateSalt() };
            ut.Password = Validacao.CalculateSha256("segredo", ut.Salt);
            ut.Insert();
            var semOperador = new Utilizador(db) { Codigo = Novo(), Nome = "Sem operador" };
            semOperador.Insert();
            var op = new Operador(db) { usern = codigo, refUtilizador = ut.ID };
            op.Insert();
            try
            {
                Utilizador lido = Utilizador.GetByCodigo(codigo);
                Assert.True(lido.IsOperador());
                Assert.Equal(op.ID, lido.Operador.ID);
                Assert.Equal(ut.ID, lido.Operador.Utilizador.ID);
                // The check is case-sensitive and rejects an empty password, and a user with no
                // password and no operator rejects an empty one too.
                Assert.True(lido.CheckPassword("segredo"));
                Assert.False(lido.CheckPassword("Segredo"));
                Assert.False(lido.CheckPassword(""));
                Assert.False(Utilizador.GetByID(semOperador.ID).IsOperador());
                Assert.False(Utilizador.GetByID(semOperador.ID).CheckPassword(""));
                // SelectRowAllToNewOperador lists users who can still become operators: it
                // includes semOperador and excludes ut, which already has an Operador row.
                var candidatos = new UtilizadorList(db);
                candidatos.SelectRowAllToNewOperador();
                Assert.Contains(candidatos, u => u.ID == semOperador.ID);
                Assert.DoesNotContain(candidatos, u => u.ID == ut.ID);

                // the operator seeded by db/900_seed_operador.sql (README "Database")
                Utilizador gestor = Utilizador.GetByCodigo("gestor");
                Assert.True(gestor.IsOperador());
                Assert.True(gestor.CheckPassword("Gestor.2026"));
                Assert.False(gestor.CheckPassword("gestor"));
            }
            finally
            {
                op.Purge();
                semOperador.Purge();
                ut.Purge();
            }
        }

        [Fact]
        public void UserIsSuspendedOnlyWhileASuspensionIsInForce()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var ut = new Utilizador(db) { Codigo = Novo(), Nome = "Suspenso" };
            ut.Insert();
            // The dates come from the application clock Sige3AppBase.Now, so the ranges are
            // relative to what IsSuspenso compares against.
            DateTime hoje = Sige3AppBase.Now.Date;
            // This range ended yesterday, so it must not make the user suspended.
            var passada = new UtilizadorSuspensao(db) { refUtilizador = ut.ID, Nome = "Passada", DataInicio = hoje.AddDays(-10), DataFim = hoje.AddDays(-1) };
            passada.Insert();
            try
            {
                Assert.False(ut.IsSuspenso(UtilizadorSuspensaoTipos.RefeicaoOnline));
                // This range starts today. Neither suspension sets a type, yet the test expects
                // RefeicaoOnline to report the user as suspended.
                var actual = new UtilizadorSuspensao(db) { refUtilizador = ut.ID, Nome = "Actual", DataInicio = hoje, DataFim = hoje.AddDays(2) };
                actual.Insert();
                Assert.True(ut.IsSuspenso(UtilizadorSuspensaoTipos.RefeicaoOnline));
                // GetByUser returns every suspension, including the one that has ended.
                Assert.Equal(2, UtilizadorSuspensaoList.GetByUser(ut).Count);
                // Purged here because it is declared inside try, out of reach of the finally
                // block.
                actual.Purge();
            }
            finally
            {
                passada.Purge();
                ut.Purge();
            }
        }
    }
}
