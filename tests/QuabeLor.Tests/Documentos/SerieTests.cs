/*
 * Checks how Serie.GetSerie picks the series for an operation kind, a date and a workstation. Each
 * series is bound by a TipoDocumentoSeriePostoAplicacao row that holds a start date and a
 * workstation, where 0 means no workstation. The test expects a workstation's own series from its
 * start date, and the general series before that date or for any other workstation. It then
 * expects GetSerie with a null workstation to use the current one set through MudarPosto.
 */
using System;
using QuabeLor.Business;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.TipoDocumentoSeriePostoAplicacaos;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Documentos
{
    /// <summary>
    /// The series configured for a kind of operation (MioApplication.SIGE.Params.Serie.GetSerie, as the pass generation
    /// of a user group calls it), on MariaDB.
    /// </summary>
    public class SerieTests
    {
        /// <summary>
        /// Inserts a type and a series, then the row that applies that series to the operation kind
        /// from date desde at workstation refPosto.
        /// </summary>
        private static TipoDocumentoSerie NovaSerie(TipoConfiguracaoSerie tipo, DateTime desde, long refPosto)
        {
            var db = Sige3AppBase.Database;
            var td = new TipoDocumento(db) { Codigo = "PS", Nome = "Passes", Tipo = TiposDocumento.FaturaSimplificada };
            td.Insert();
            var serie = new TipoDocumentoSerie(db) { Codigo = Guid.NewGuid().ToString("N").Substring(0, 6), Nome = "Série", refTipoDocumento = td.ID };
            serie.Insert();
            new TipoDocumentoSeriePostoAplicacao(db) { Tipo = tipo, Data = desde, refPosto = refPosto, refTipoDocumentoSerie = serie.ID }.Insert();
            return serie;
        }

        [Fact]
        public void ASerieDoPostoValeDesdeASuaDataESenaoAGeral()
        {
            TestApp.Start();
            var tipo = TipoConfiguracaoSerie.GeracaoPassesGestor;
            var posto = new Posto(Sige3AppBase.Database) { Nome = "PC" + Guid.NewGuid().ToString("N").Substring(0, 6) };
            posto.Insert();
            var outro = new Posto(Sige3AppBase.Database) { Nome = "PC" + Guid.NewGuid().ToString("N").Substring(0, 6) };
            outro.Insert();
            // Trace: on 1 February only the general series (from 1 January) has started, so both
            // workstations get it. On 1 June the workstation's own series (from 1 March) applies
            // to posto, while outro still gets the general one.
            TipoDocumentoSerie geral = NovaSerie(tipo, new DateTime(2090, 1, 1), 0);
            TipoDocumentoSerie doPosto = NovaSerie(tipo, new DateTime(2090, 3, 1), posto.ID);

            var series = MioApplication.SIGE.Params.Serie;
            Assert.Equal(geral.ID, series.GetSerie(new DateTime(2090, 2, 1), tipo, posto).ID);
            Assert.Equal(doPosto.ID, series.GetSerie(new DateTime(2090, 6, 1), tipo, posto).ID);
            Assert.Equal(geral.ID, series.GetSerie(new DateTime(2090, 6, 1), tipo, outro).ID);

            // Saves the current computer info, because MudarPosto changes which workstation is
            // current for the whole app.
            var antes = Sige3AppBase.Info.Computer;
            try
            {
                Sige3AppBase.MudarPosto(posto);
                Assert.Equal(doPosto.ID, series.GetSerie(new DateTime(2090, 6, 1), tipo, null).ID);
            }
            finally
            {
                // Restores the saved computer info so later tests are not run on the test
                // workstation.
                Sige3AppBase.Info.Computer = antes;
            }
        }
    }
}
