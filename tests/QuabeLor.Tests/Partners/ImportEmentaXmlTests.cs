/*
 * Drives the XML menus form through reflection. It runs the Load handler, fills the path and
 * combos, reads the file with LerDadosFicheiro and hands its result to Processar. Both passes use
 * the same day's XML and change only the main dish's text. The canteen must end with three
 * agendas, one per chosen product, whose dishes are the menu entries found by their external IDs,
 * with the second text kept.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Partners.XMLs;
using QuabeLor.Sige3.Business;
using QuabeLor.Sige3.Refeicoes;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// Menus import from XML (J093): each meal of a day gives one agenda per chosen product; dishes are matched by
    /// their external ID, so importing again updates instead of adding.
    /// </summary>
    public class ImportEmentaXmlTests
    {
        [Fact]
        public void ReimportUpdatesTheDishesAndAgendasFoundByExternalID()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string n = Guid.NewGuid().ToString("N").Substring(0, 6);
            var periodo = new Periodo(db) { Nome = "Almoço " + n };
            periodo.Insert();
            var cantina = new Refeitorio(db) { Nome = "Cantina " + n };
            cantina.Insert();
            var regra = new RefeicaoRegra(db) { Nome = "Regra " + n };
            regra.Insert();
            // Three meal products are created, one for each of the three product combos.
            var produtos = new Produto[3];
            for (int i = 0; i < 3; i++)
            {
                produtos[i] = new Produto(db) { Descricao = "Refeição " + i + " " + n, Tipo = ProdutoTipos.Refeicao };
                produtos[i].Insert();
            }
            string ficheiro = Path.Combine(Path.GetTempPath(), "ementa_" + n + ".xml");
            // The day is written as yyyyMMdd, so 20261215 is 15 December 2026, the day queried
            // below. Each dish has an ID built from a letter and the suffix, and only the Prato
            // text changes between passes.
            Func<string, string> xml = prato => "<Ementa><Datas Dia=\"20261215\"><Refeições Nome=\"Almoço\">" +
                "<Sopa ID=\"S" + n + "\">Sopa " + n + "</Sopa><Prato ID=\"P" + n + "\">" + prato + "</Prato>" +
                "<Opção ID=\"O" + n + "\">Opção " + n + "</Opção><Menu_jovem ID=\"M" + n + "\">Menu " + n + "</Menu_jovem>" +
                "<Sobremesa ID=\"D" + n + "\">Fruta " + n + "</Sobremesa></Refeições></Datas></Ementa>";
            BindingFlags bf = BindingFlags.Instance | BindingFlags.NonPublic;
            try
            {
                // The second pass gives the Prato a new text under the same ID, so its menu entry
                // must be updated rather than added.
                foreach (string prato in new[] { "Bacalhau " + n, "Pescada " + n })
                {
                    File.WriteAllText(ficheiro, xml(prato));
                    using (var frm = new frmImportEmentaXML())
                    {
                        ComboBox combo(string nome) => (ComboBox)typeof(frmImportEmentaXML).GetField(nome, bf).GetValue(frm);
                        // The Load handler is called directly with a null sender, since the form
                        // is never shown. It has to fill the combos first, because SelectedItem
                        // only takes an object the list already holds.
                        typeof(frmImportEmentaXML).GetMethod("frmImportEmentaXML_Load", bf).Invoke(frm, new object[] { null, EventArgs.Empty });
                        ((Control)typeof(frmImportEmentaXML).GetField("tbCaminho", bf).GetValue(frm)).Text = ficheiro;
                        combo("cPeriodo").SelectedItem = periodo;
                        combo("cRegra").SelectedItem = regra;
                        combo("cbRefeitorio").SelectedItem = cantina;
                        combo("cbPrato").SelectedItem = produtos[0];
                        combo("cbOpcao").SelectedItem = produtos[1];
                        combo("cbPrato3").SelectedItem = produtos[2];
                        // Whatever LerDadosFicheiro returns is passed to Processar unchanged, so
                        // it is held as object.
                        object ementa = typeof(frmImportEmentaXML).GetMethod("LerDadosFicheiro", bf).Invoke(frm, new object[] { ficheiro });
                        typeof(frmImportEmentaXML).GetMethod("Processar", bf).Invoke(frm, new[] { ementa });
                    }
                }

                var agendas = new RefeicaoAgendaList(db);
                agendas.SelectByPeriod(new DatePeriod(new DateTime(2026, 12, 15), new DateTime(2026, 12, 15)));
                var doDia = agendas.FindAll(a => a.refCantina == cantina.ID);
                // Two imports still leave three agendas, one per chosen product.
                Assert.Equal(3, doDia.Count);
                var principal = doDia.Find(a => a.refProduto == produtos[0].ID);
                Assert.Equal("P" + n, principal.ExternalID);
                Assert.Equal(periodo.ID, principal.refPeriodo);
                // The Prato entry is found by its type and external ID. Its title shows the second
                // pass's text.
                var prato1 = RefeicaoEmentaList.GetByTipoExternalID(db, EmentaTipos.Prato, "P" + n);
                Assert.Equal(prato1.ID, principal.refEmentaPrato1);
                Assert.Equal("Pescada " + n, prato1.Titulo);
                var sopas = new RefeicaoEmentaList(db);
                sopas.SelectByTitulo("Sopa " + n);
                // The soup text was the same in both passes, and it is kept once.
                Assert.Single(sopas);
                // The third product's agenda points at that same soup entry.
                Assert.Equal(sopas[0].ID, doDia.Find(a => a.refProduto == produtos[2].ID).refEmentaSopa);
            }
            finally
            {
                // The XML file is removed even when an assertion fails.
                File.Delete(ficheiro);
            }
        }
    }
}
