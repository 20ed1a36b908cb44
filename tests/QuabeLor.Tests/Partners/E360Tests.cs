/*
 * Runs the scheduled pupil import against a local SOAP service that holds one pupil, then reads
 * the created user, band and class back from the database. A per-run number ties the
 * establishment, the pupil's codes and its class together, so reruns don't meet earlier rows. The
 * import ends on a message box, and a Windows Forms timer closes open forms so the scheduler call
 * can return. The timer, task and periodicity are cleaned up in finally, before the database
 * checks run.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.Salas;
using QuabeLor.Business.Schedule.Enums;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Servers.Shedules;
using QuabeLor.Sige3.Business;
using QuabeLor.Stubs.E360;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Router;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// J078: E360 students, classes, the scheduler's ImportacaoE360 task: the pupils E360 lists for an establishment
    /// (SOAP, answered here by its stand-in, stubs/E360) become pupils with their ASE band and their class of the
    /// establishment.
    /// </summary>
    public class E360Tests
    {
        [Fact]
        public void PupilOfTheEstablishmentBecomesPupilInItsClass()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            // The number falls between 300000 and 399998. It serves as the establishment's id, the
            // process number and the school code; for example, 312345 gives pupil code E312345 and
            // class T312345.
            int misi = 300000 + (int)(DateTime.Now.Ticks % 99999);
            string codigo = "E" + misi;
            var escola = new Establecimento(db) { Nome = "Escola E360 " + misi, IDMISI = misi };
            escola.Insert();
            // A school configuration row is needed, and one is inserted only when none exists.
            if (QuabeLor.Business.Config.Escola.Get() == null)
                new QuabeLor.Business.Config.Escola(db) { Nome = "Escola", CodigoEscolar = "170000" }.Insert();
            using (new ConfiguracaoDoTeste())
            using (var e360 = new ServicoE360(Portas.Livre()))
            {
                e360.Alunos.Add(new AlunoE360
                {
                    NumeroUnicoAluno = codigo, NumeroProcessoInterno = misi.ToString(), Nome = "Beatriz Nunes", DataNascimento = new DateTime(2013, 5, 14), Genero = "F", EscalaoASE = "B",
                    CodigoEscola = misi.ToString(), AnoTipoGrau = "7", NivelEnsino = "Básico", CicloTipoCurso = "CEF", ModalidadeEnsino = "Regular",
                    IdTurma = "T" + misi, Turma = "7.º C"
                });
                // The URL is set inside the using block because the service only answers while it
                // is open.
                MioApplication.SIGE.Params.Integracoes.UrlE360 = e360.Url;
                DateTime agora = Sige3AppBase.Now;
                var tarefa = new ScheduleTasks(db) { Nome = "E360", Chave = "ImportacaoE360", Ativo = true, LastRun = agora.AddDays(-1) };
                tarefa.Insert();
                // With a five-minute step last run ten minutes ago, the task is due at the next
                // scheduler pass.
                var periodo = new SchedulePeriodicity(db)
                {
                    refScheduleTask = tarefa.ID, Name = "5 min", Tipo = (int)SchedulePeriodicityTypes.Minutos, Valor = 5, Inicio = agora.Date, LastRun = agora.AddMinutes(-10)
                };
                periodo.Insert();
                // the import ends on a message box: closed as soon as it shows
                var fecho = new Timer { Interval = 300 };
                // OpenForms is copied to an array first, because closing a form removes it from
                // the collection being enumerated. The ticks run on the UI message loop, which the
                // message box keeps pumping.
                fecho.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Close(); };
                fecho.Start();
                try
                {
                    new Agenda().Correr();
                    Assert.True(tarefa.Select(tarefa.ID));
                    Assert.Equal("OK", tarefa.Message);
                }
                finally
                {
                    fecho.Dispose();
                    periodo.Purge();
                    tarefa.Purge();
                }
            }

            Utilizador u = Utilizador.GetByE360ID(codigo);
            Assert.Equal("Beatriz Nunes", u.Nome);
            // The process number is the per-run number sent as the internal process text.
            Assert.Equal(misi, u.Processo);
            Assert.Equal(UtilizadorTipos.Aluno, u.Tipo);
            // Band letter B is expected to map to the band whose name ends in B.
            Assert.Equal("Escalão B", QuabeLor.Business.Escaloes.dbEscalao.GetByID(db, u.refEscalao).Nome);
            QuabeLor.Business.Turmas.Turma turma = QuabeLor.Business.Turmas.Turma.GetByE360ID("T" + misi);
            // The class is found by its partner class id and must belong to this run's
            // establishment.
            Assert.Equal(escola.ID, turma.refEstablecimento);
            Assert.Contains(u.Turmas, t => t.ID == turma.ID);
        }
    }
}
