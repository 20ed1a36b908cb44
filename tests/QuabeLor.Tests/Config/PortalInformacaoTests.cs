/*
 * Saves one portal news item under a new location, then loads it through the portal-information
 * list screen filtered by that location. The title, the no-expiry flag and the image type must
 * come back as saved.
 */
using System;
using System.Linq;
using QuabeLor.Business.PortalInformacao;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Config
{
    /// <summary>
    /// Portal news of one location, saved and listed by the portal-information list screen from MariaDB.
    /// </summary>
    public class PortalInformacaoTests
    {
        [Fact]
        public void InformacaoGravadaApareceNaListaDaSuaLocalizacao()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var local = new PortalChaveLocalizacao(db) { Nome = "Entrada " + Guid.NewGuid().ToString("N").Substring(0, 6) };
            Assert.True(local.Insert() > 0);
            // SemValidade is set together with image type 1, and both are compared after the
            // reload.
            var info = new PortalInformacao(db) { Titulo = "Visita de estudo", Texto = "Sexta-feira às 9h", refPortalChaveLocalizacao = local.ID, SemValidade = true, TipoImagemAsInt = 1 };
            Assert.True(info.Insert() > 0);

            var lv = new QuabeLor.SIGE3.Gestor.InfoPortal.lvPortalInformacao();
            // The list is filtered by the new location's ID, so only this item can match and
            // Single holds.
            lv.SetListMethod(() => { var l = new PortalInformacaoList(db); l.SelectByrefPortalChaveLocalizacao(local.ID); return l; });
            lv.Refresh();
            var lida = lv.List.Cast<PortalInformacao>().Single();
            Assert.Equal("Visita de estudo", lida.Titulo);
            Assert.True(lida.SemValidade);
            Assert.Equal(1, lida.TipoImagemAsInt);
        }
    }
}
