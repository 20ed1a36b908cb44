/*
 * Tests the card-serials form by setting its file box and calling its private OK handler through
 * reflection, twice on the same file. The first time, with chkCriar unchecked, the serial goes
 * onto the existing card and the unknown card number is skipped. The second time, with chkCriar
 * checked, that card is created with its serial.
 */
using System;
using System.IO;
using System.Reflection;
using QuabeLor.Business.Cartoes;
using QuabeLor.Partners;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// Card-serials import (J091): each row after the header gives a card number and its serial.
    /// </summary>
    public class ImportSerialsTests
    {
        [Fact]
        public void SerialIsSavedOnExistingCardAndNewCardIsCreatedOnlyWhenAsked()
        {
            TestApp.Start();
            // The card number is 900000000 plus ticks modulo 10000000, so it lies between
            // 900000000 and 909999999.
            long numero = 900000000 + DateTime.Now.Ticks % 10000000;
            var cartao = new Cartao(QuabeLor.Sige3.Business.Sige3AppBase.Database) { CardNumber = numero, TipoAsInt = 1 };
            cartao.Insert();
            string ficheiro = Path.GetTempFileName();
            // The file holds a header, the existing card, the next number that has no card, and a
            // last row whose number is not numeric. The handler must not throw on that last row.
            File.WriteAllLines(ficheiro, new[] { "Cartao;Serial", numero + ";S" + numero, (numero + 1) + ";N" + numero, "x;y" });
            try
            {
                using (var frm = new frmImportSerials())
                {
                    BindingFlags bf = BindingFlags.Instance | BindingFlags.NonPublic;
                    ((System.Windows.Forms.Control)typeof(frmImportSerials).GetField("txtFile", bf).GetValue(frm)).Text = ficheiro;
                    // chkCriar is still unchecked, so numero + 1 must stay without a card.
                    typeof(frmImportSerials).GetMethod("btnOk_Click", bf).Invoke(frm, new object[] { null, EventArgs.Empty });
                    Assert.Equal("S" + numero, Cartao.GetByNumber(numero).Serial);
                    Assert.Null(Cartao.GetByNumber(numero + 1));

                    ((System.Windows.Forms.CheckBox)typeof(frmImportSerials).GetField("chkCriar", bf).GetValue(frm)).Checked = true;
                    // The same file is run again with creation on, and now numero + 1 gets a card
                    // with the serial N.
                    typeof(frmImportSerials).GetMethod("btnOk_Click", bf).Invoke(frm, new object[] { null, EventArgs.Empty });
                    Assert.Equal("N" + numero, Cartao.GetByNumber(numero + 1).Serial);
                }
            }
            finally
            {
                File.Delete(ficheiro);
            }
        }
    }
}
