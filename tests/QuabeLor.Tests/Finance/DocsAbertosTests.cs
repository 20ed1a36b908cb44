/*
 * Inserts two clients and three pending or paid documents of 40 each.
 * DocumentoList.SelectAbertosByTerceiro is expected to return only the pending document of the
 * first client, with the full 40 still owed.
 */
using System;
using System.Linq;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Terceiros;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Finance
{
    /// <summary>
    /// Open documents of a client (J273): only the client's pending documents, with what is still owed, on MariaDB.
    /// </summary>
    public class DocsAbertosTests
    {
        [Fact]
        public void OnlyTheClientsPendingDocumentsAreOpenWithWhatIsOwed()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            // Terceiro.GetNewCodigo is called again before each insert, so the two clients get
            // their own codes.
            var cliente = new Terceiro(database) { Nome = "Cliente", Codigo = Terceiro.GetNewCodigo(), Tipo = TerceiroTipos.Cliente };
            cliente.Insert();
            var outro = new Terceiro(database) { Nome = "Outro", Codigo = Terceiro.GetNewCodigo(), Tipo = TerceiroTipos.Cliente };
            outro.Insert();
            var pendente = new Documento(database) { refTerceiro = cliente.ID, IsPendente = true, Data = DateTime.Now, DataVencimento = DateTime.Now };
            pendente.AddLinha(0, "Mensalidade", 1, 40m, 0, true);
            pendente.Insert();
            var pago = new Documento(database) { refTerceiro = cliente.ID, IsPendente = false, Data = DateTime.Now, DataVencimento = DateTime.Now };
            pago.AddLinha(0, "Mensalidade", 1, 40m, 0, true);
            pago.Insert();
            var deOutro = new Documento(database) { refTerceiro = outro.ID, IsPendente = true, Data = DateTime.Now, DataVencimento = DateTime.Now };
            deOutro.AddLinha(0, "Mensalidade", 1, 40m, 0, true);
            deOutro.Insert();

            var abertos = new DocumentoList(database);
            abertos.SelectAbertosByTerceiro(cliente);
            // The paid document and the other client's pending one must both be left out.
            Assert.Equal(new[] { pendente.ID }, abertos.Select(d => d.ID).ToArray());
            // Nothing was paid on the document, so all of its 40 is still owed.
            Assert.Equal(40m, abertos[0].ValorFalta);
        }
    }
}
