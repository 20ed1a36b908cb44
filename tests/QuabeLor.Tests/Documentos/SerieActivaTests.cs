/*
 * Inserts a GuiaRemessa document type with two series under it, one live and one inserted already
 * marked Deleted. SelectByTipoDocumentoTipoActivo for that kind and the current date is expected
 * to return the live series and skip the deleted one. Series names carry GUID characters so they
 * cannot match rows from other runs.
 */
using System;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Documentos
{
    /// <summary>
    /// J223/J222: the laundry and vending editors offer the series in use of the sale document type.
    /// </summary>
    public class SerieActivaTests
    {
        [Fact]
        public void OffersTheSeriesInUseOfTheType()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var tipo = new TipoDocumento(db) { Nome = "Guia", Tipo = TiposDocumento.GuiaRemessa };
            Assert.True(tipo.Insert() > 0);
            string nome = "GR" + Guid.NewGuid().ToString("N").Substring(0, 6);
            Assert.True(new TipoDocumentoSerie(db) { Nome = nome, refTipoDocumento = tipo.ID }.Insert() > 0);
            // The row is stored with the Deleted flag, so it exists in the table yet must be
            // filtered out.
            Assert.True(new TipoDocumentoSerie(db) { Nome = nome + "x", refTipoDocumento = tipo.ID, deleted = QuabeLor.Data.Deleteds.Deleted }.Insert() > 0);

            var series = new TipoDocumentoSerieList(db);
            series.SelectByTipoDocumentoTipoActivo(TiposDocumento.GuiaRemessa, DateTime.Now);
            Assert.Contains(series, s => s.Nome == nome);
            Assert.DoesNotContain(series, s => s.Nome == nome + "x");
        }
    }
}
