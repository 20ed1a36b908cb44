/*
 * Links one canteen to two stations, then loads the first station's canteen list through its
 * screen. Only the first station's link may appear. Its canteen and station names are resolved
 * from the references.
 */
using System;
using System.Linq;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.SIGE3.Gestor.Postos.AcessoRefeitorio;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Config
{
    /// <summary>
    /// The canteens a station serves, as the station's canteen list shows them.
    /// </summary>
    public class PostoRefeitorioTests
    {
        [Fact]
        public void RefeitoriosDoPosto()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            string nome = "PR" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var posto = new Posto(database) { Nome = nome, IP = "127.0.0.8" };
            // A second station that shares the canteen, whose link must not appear.
            var outro = new Posto(database) { Nome = nome + "b", IP = "127.0.0.9" };
            var refeitorio = new Refeitorio(database) { Nome = "Cantina " + nome };
            Assert.True(posto.Insert() > 0 && outro.Insert() > 0 && refeitorio.Insert() > 0);
            var c1 = new ConfigRefeitorioPostoLocal { refPosto = posto.ID, refRefeitorio = refeitorio.ID };
            var c2 = new ConfigRefeitorioPostoLocal { refPosto = outro.ID, refRefeitorio = refeitorio.ID };
            Assert.True(c1.Insert() > 0 && c2.Insert() > 0);

            var lv = new lvConfigRefeitorioPostoLocal();
            lv.SetListMethod(() => ConfigRefeitorioPostoLocalList.GetByPosto(posto));
            lv.Refresh();
            var lidos = lv.List.Cast<ConfigRefeitorioPostoLocal>().ToList();
            // Only the first station's link is returned.
            Assert.Equal(new[] { c1.ID }, lidos.Select(c => c.ID).ToArray());
            // RefeitorioNome and PostoNome are resolved from refRefeitorio and refPosto.
            Assert.Equal("Cantina " + nome, lidos[0].RefeitorioNome);
            Assert.Equal(nome, lidos[0].PostoNome);

            c1.Purge(); c2.Purge(); refeitorio.Purge(); posto.Purge(); outro.Purge();
        }
    }
}
