using System;
using QuabeLor.Business.CestoCompras;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.SaidasAutorizadas;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Utilizadores
{
    /// <summary>
    /// School-year enrolment (J131), authorised exits given to several users (J133) and the authorised purchases
    /// of a user between two dates (J135), on MariaDB.
    /// </summary>
    public class UtilizadorAnoLectivoSaidasTests
    {
        static Utilizador NovoUtilizador()
        {
            var ut = new Utilizador(Sige3AppBase.Database) { Nome = "Ut " + Guid.NewGuid().ToString("N").Substring(0, 8) };
            ut.Insert();
            return ut;
        }

        [Fact]
        public void EnrolmentIsFoundOnlyForItsSchoolYear()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var ut = NovoUtilizador();
            long ano = 900000 + DateTime.Now.Ticks % 1000;
            var inscricao = new UtilizadorAnoLectivo(db) { refUtilizador = ut.ID, refAnoLectivo = ano };
            try
            {
                Assert.Null(UtilizadorAnoLectivoList.SelectByUtilizadorAnoLectivo(db, ut.ID, ano));
                Assert.True(inscricao.Insert() > 0);
                Assert.Equal(inscricao.ID, UtilizadorAnoLectivoList.SelectByUtilizadorAnoLectivo(db, ut.ID, ano).ID);
                Assert.Null(UtilizadorAnoLectivoList.SelectByUtilizadorAnoLectivo(db, ut.ID, ano + 1));
            }
            finally
            {
                inscricao.Purge();
                ut.Purge();
            }
        }

        [Fact]
        public void ExitClonedForEachUserBelongsToThatUserOnly()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var a = NovoUtilizador();
            var b = NovoUtilizador();
            var modelo = new UtilizadorSaidaAutorizada(db) { Tipo = SaidaAutorizadaTipos.Dias, DataInicio = DateTime.Today, DataFim = DateTime.Today.AddDays(2), Obs = "visita" };
            var sa = modelo.Clone();
            var sb = modelo.Clone();
            try
            {
                sa.Utilizador = a;
                sb.Utilizador = b;
                Assert.True(sa.Insert() > 0);
                Assert.True(sb.Insert() > 0);
                Assert.Equal(0, modelo.refUtilizador);

                var deA = UtilizadorSaidaAutorizadaList.GetByUser(a);
                Assert.Single(deA);
                Assert.Equal(a.Nome, deA[0].UtilizadorNome);
                Assert.Equal(DateTime.Today.ToString("dd-MM-yyyy") + " - " + DateTime.Today.AddDays(2).ToString("dd-MM-yyyy"), deA[0].InfoDataHora);
            }
            finally
            {
                sa.Purge();
                sb.Purge();
                a.Purge();
                b.Purge();
            }
        }

        [Fact]
        public void PurchasesAreListedBetweenTheChosenDates()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var ut = NovoUtilizador();
            var antiga = new CestoCompra(db) { refUtilizadorComprou = ut.ID, Data = DateTime.Today.AddMonths(-2), Doc = "FT 1", QuemAutorizou = "Pai" };
            var recente = new CestoCompra(db) { refUtilizadorComprou = ut.ID, Data = DateTime.Today.AddDays(-3), Doc = "FT 2", QuemAutorizou = "Mae" };
            antiga.Insert();
            recente.Insert();
            try
            {
                Assert.Equal(2, CestoCompraList.GetByUtilizador(ut).Count);
                var lista = new CestoCompraList(db);
                lista.SelectByrefUtilizadorComprouDatas(ut.ID, DateTime.Today.AddMonths(-1), DateTime.Today);
                Assert.Single(lista);
                Assert.Equal("FT 2", lista[0].Doc);
                Assert.Equal("Mae", lista[0].QuemAutorizou);
            }
            finally
            {
                antiga.Purge();
                recente.Purge();
                ut.Purge();
            }
        }
    }
}
