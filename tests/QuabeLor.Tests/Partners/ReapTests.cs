using System;
using System.Linq;
using QuabeLor.Business;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.FechosCaixa;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Planos;
using QuabeLor.Business.REAP;
using QuabeLor.Business.REAP.Enums;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Business.Salas;
using QuabeLor.Partners.REAP;
using QuabeLor.Servers.Shedules;
using QuabeLor.Sige3.Business;
using QuabeLor.Stubs.REAP;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Router;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// J102: REAP reverse-vending credits: with a token from the REAP API (OAuth2 client credentials; its stand-in,
    /// stubs/REAP, here), each new transaction of a machine (registered on first sight) is recorded once; one of a card the
    /// system does not know is kept as refused. J286: the deposit of a user whose class is one of the parameter
    /// "REAP - Classes de utilizador" (one value a class, as the parameters' screen adds them) is credited to his account;
    /// one of a user of another class is kept as refused. J102: run by the scheduler (CarregamentosRVM), a failed run is
    /// recorded with its error, not OK.
    /// </summary>
    public class ReapTests
    {
        [Fact]
        public void TransactionOfAnUnknownCardIsRecordedOnceAsRefusedAndOnlyTheConfiguredClassesAreCredited()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            int id = 10000 + (int)(DateTime.Now.Ticks % 89999);
            string maquina = "RVM" + id;
            var caixa = new Plano(db) { Codigo = "11" + id, Nome = "Caixa REAP", Tipo = PlanoTipos.Caixa };
            caixa.Insert();
            var abertura = FechoCaixa.ExecutaAbertura(true, caixa, DateTime.Now, null, 0);
            Assert.True(abertura.Ok, abertura.ErrorMessage);
            var modo = new ModoPagamento(db) { Codigo = "RVM", Nome = "Máquina de reciclagem" };
            modo.Insert();
            var td = new TipoDocumento(db) { Codigo = "CR", Nome = "Carregamento", Tipo = TiposDocumento.NotaDeCarregamento };
            td.Insert();
            var serie = new TipoDocumentoSerie(db) { Codigo = "R" + id, Nome = "Série REAP", refTipoDocumento = td.ID };
            serie.Insert();
            Assert.Null(QuabeLor.Business.Cartoes.Cartao.GetBySerial("FF" + id));
            System.Func<string, string, Plano> aluno = (cartao, conta) =>
            {
                var classe = new UtilizadorClasse(db) { Nome = "Classe " + cartao };
                classe.Insert();
                var ut = new Utilizador(db) { Codigo = cartao, Nome = "Aluno " + cartao, refUtilizadorClasse = classe.ID };
                ut.Insert();
                var plano = new Plano(db) { Codigo = conta, Nome = "Conta " + cartao };
                plano.Insert();
                new UtilizadorConta(db) { refUtilizador = ut.ID, refPlano = plano.ID, Tipo = ContaTipos.Normal }.Insert();
                new Cartao(db) { CardNumber = CartaoList.DefaultCardNumber(), Serial = cartao, refUtilizador = ut.ID, Estado = CartaoEstados.Activo }.Insert();
                return plano;
            };
            Plano contaA = aluno("AA" + id, "21141" + id), contaB = aluno("BB" + id, "21142" + id);
            // the class of A, as the parameters' screen keeps it (Novo, value: the class's ID), read as the service's start reads its parameters
            var classes = new ConfigParam(db) { Chave = "Sige3Parameters.Integracoes.REAPClasses", Valor = Utilizador.GetByCodigo("AA" + id).refUtilizadorClasse.ToString() };
            classes.Insert();
            QuabeLor.Applications.MioApplicationBase.Config.Params.Load();

            using (var reap = new ServicoREAP(Portas.Livre()))
            {
                reap.ClientID = "sige";
                reap.ClientSecret = "segredo";
                reap.Scope = "read";
                reap.Maquinas.Add(new MaquinaREAP { serial_number = maquina, name = "Máquina " + id });
                reap.Transacoes.Add(new TransacaoREAP { rvm = maquina, id = id, deposit = "0.10", user_id = "FF" + id, created = new DateTime(2026, 12, 13, 9, 0, 0, DateTimeKind.Utc) });
                reap.Transacoes.Add(new TransacaoREAP { rvm = maquina, id = id + 1, deposit = "0.25", user_id = "AA" + id, created = new DateTime(2026, 12, 13, 9, 1, 0, DateTimeKind.Utc) });
                reap.Transacoes.Add(new TransacaoREAP { rvm = maquina, id = id + 2, deposit = "0.30", user_id = "BB" + id, created = new DateTime(2026, 12, 13, 9, 2, 0, DateTimeKind.Utc) });
                var p = MioApplication.SIGE.Params.Integracoes;
                p.REAPIntegracaoAtiva = true;
                p.REAPTokenURL = reap.Url;
                p.REAPAPIURL = reap.Url;
                p.REAPClientID = "sige";
                p.REAPClientSecret = "segredo";
                p.REAPScope = "read";
                p.REAPDataInicial = new DateTime(2026, 12, 1);
                p.REAPSerieCarregamento = serie;
                p.REAPModoPagamento = modo;
                p.REAPPlanoCaixa = caixa;

                var tarefa = ScheduleTasks.GetByChave(db, "CarregamentosRVM");
                var periodo = new SchedulePeriodicity(db) { refScheduleTask = tarefa.ID, Name = "1 min", Tipo = 1, Valor = 1, Inicio = DateTime.Today };
                try
                {
                    Assert.True(REAPClient.Start().Ok);
                    Assert.True(REAPClient.Start().Ok);

                    // run by the scheduler, a run that fails (here the integration turned off) is recorded with its error
                    p.REAPIntegracaoAtiva = false;
                    tarefa.Ativo = true;
                    tarefa.Update();
                    periodo.Insert();
                    new Agenda().Correr();
                    Assert.Equal("Parâmetro 'Integrações - REAP - Integração ativa' inativo.", ScheduleTasks.GetByChave(db, "CarregamentosRVM").Message);
                }
                finally
                {
                    classes.Purge();
                    tarefa.Ativo = false;
                    tarefa.Update();
                    periodo.Purge();
                }
            }
            REAPRVM rvm = REAPRVMList.GetBySerialNumber(db, maquina).Single();
            Assert.Equal("Máquina " + id, rvm.Nome);
            REAPTransaction t = REAPTransactionList.GetByRVMTransactionID(db, rvm.ID, id).Single();
            Assert.Equal(REAPTransactionStatus.UserInvalid, t.TransactionStatus);
            Assert.Equal("Cartão inválido|0.10", t.Obs + "|" + t.Valor.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
            REAPTransaction a = REAPTransactionList.GetByRVMTransactionID(db, rvm.ID, id + 1).Single();
            Assert.Equal(REAPTransactionStatus.TransactionOK, a.TransactionStatus);
            Assert.NotEqual(0L, a.refDocumento);
            Assert.Equal(0.25m, Plano.GetByID(contaA.ID).Saldo);
            REAPTransaction b = REAPTransactionList.GetByRVMTransactionID(db, rvm.ID, id + 2).Single();
            Assert.Equal(REAPTransactionStatus.ClasseInvalida, b.TransactionStatus);
            Assert.Equal(0m, Plano.GetByID(contaB.ID).Saldo);
        }
    }
}
