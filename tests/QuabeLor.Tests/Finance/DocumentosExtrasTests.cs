/*
 * Two checks on the database. First, the document footer image and its text, saved and read back
 * through DocumentoImagem.Get. Second, the reverse-vending transactions list screen, which must
 * show a new transaction with the name of its machine.
 */
using System;
using System.Drawing;
using System.Linq;
using QuabeLor.Business.DocumentoImagems;
using QuabeLor.Business.REAP;
using QuabeLor.Business.REAP.Enums;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Finance
{
    /// <summary>
    /// The document footer image (J276) and the reverse-vending transactions (J286), on MariaDB.
    /// </summary>
    public class DocumentosExtrasTests
    {
        [Fact]
        public void TheFooterImageIsStoredAsPictureAndReadBackByGet()
        {
            TestApp.Start();
            // Get returns the stored footer row when there is one. The test then updates it, and
            // inserts a new one only when ID is 0.
            var imagem = DocumentoImagem.Get() ?? new DocumentoImagem(Sige3AppBase.Database);
            imagem.Texto = "Rodapé";
            // A blank 12 × 7 bitmap, so the size read back shows the picture was stored and
            // rebuilt.
            imagem.Imagem = new Bitmap(12, 7);
            if (imagem.ID == 0) imagem.Insert(); else imagem.Update();

            DocumentoImagem lida = DocumentoImagem.Get();
            Assert.Equal("Rodapé", lida.Texto);
            Assert.Equal(new Size(12, 7), lida.Imagem.Size);
        }

        [Fact]
        public void TheTransactionsListShowsEachTransactionWithItsMachine()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            var rvm = new REAPRVM(database) { Nome = "RVM " + Guid.NewGuid().ToString("N").Substring(0, 6) };
            rvm.Insert();
            var t = new REAPTransaction(database) { Data = DateTime.Now, refREAPRVM = rvm.ID, Valor = 0.10m, TransactionStatus = REAPTransactionStatus.TransactionOK };
            t.Insert();

            using (var f = new System.Windows.Forms.Form())
            {
                var lv = new QuabeLor.SIGE3.Gestor.REAP.lvREAPTransaction();
                // The list takes transactions from seven days back to one minute ahead, which
                // holds the one just inserted.
                lv.SetListMethod(() => REAPTransactionList.GetByDatas(database, DateTime.Now.AddDays(-7), DateTime.Now.AddMinutes(1)));
                f.Controls.Add(lv);
                f.Show();
                REAPTransaction listada = lv.List.Cast<REAPTransaction>().Single(x => x.ID == t.ID);
                // RVMNome must carry the name of the machine the transaction points to.
                Assert.Equal(rvm.Nome, listada.RVMNome);
                Assert.Equal(REAPTransactionStatus.TransactionOK, listada.TransactionStatus);
            }
        }
    }
}
