/*
 * Exports user photos to a folder through the photo-export form and checks the written file. The
 * test swaps the application object held in the private static _app for an AppJanelas. It inserts
 * an image and a user that references it. It then drives the form's private members through
 * reflection, setting the target folder and calling ExportUsers. The finally block restores _app
 * and deletes the temporary folder.
 */
using System;
using System.IO;
using System.Reflection;
using Quabelor.SIGE3.Gestor.App.Forms;
using QuabeLor.Business.Images;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Produtos;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Config
{
    /// <summary>
    /// The users' photos written to a folder, on MariaDB.
    /// </summary>
    public class ExportFotosTests
    {
        /// <summary>
        /// Flags for reaching the forms' private instance fields and methods.
        /// </summary>
        private const BindingFlags Bf = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>J306: Import / export photos: the export writes a user's photo as a .jpg named by the process number.</summary>
        [Fact]
        public void J306_ExportaFotoPeloProcesso()
        {
            // The previous application is the value TestApp.Start returns, and finally writes it
            // back into _app.
            var app = typeof(QuabeLor.Applications.MioApplicationBase).GetField("_app", BindingFlags.Static | BindingFlags.NonPublic);
            var antes = QuabeLor.Tests.Data.TestApp.Start();
            app.SetValue(null, new AppJanelas());
            // A fresh folder under the temp path, removed recursively in finally.
            string pasta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            try
            {
                var db = Sige3AppBase.Database;
                // A 6 by 4 bitmap, so the exported file can be recognised by its size.
                var foto = new Imagem(db) { Nome = "foto", Tipo = QuabeLor.Types.Enums2.ImageTipos.Utilizador, Image = new System.Drawing.Bitmap(6, 4) };
                Assert.True(foto.Insert() > 0);
                // Processo falls between 900000 and 999998, and the exported file is named after
                // it, for example 912345.jpg.
                var aluno = new Utilizador(db) { Nome = "Aluno", Processo = 900000 + new Random().Next(99999), refImagem = foto.ID };
                Assert.True(aluno.Insert() > 0);
                Assert.Equal(typeof(frmExportFotos), QuabeLor.SIGE3.Gestor.MenuGestor.GetEntrada("Quabelor.SIGE3.Gestor.App.Forms.frmExportFotos.Run").DeclaringType);
                using (var frm = new frmExportFotos())
                {
                    frm.Show();
                    // The form's private field f holds a MioSelectFolder, whose private txtFolder
                    // text sets the export folder.
                    var sel = typeof(frmExportFotos).GetField("f", Bf).GetValue(frm);
                    ((System.Windows.Forms.TextBox)typeof(QuabeLor.Forms.Common.MioSelectFolder).GetField("txtFolder", Bf).GetValue(sel)).Text = pasta;
                    EcrasGestor.Responder(() => typeof(frmExportFotos).GetMethod("ExportUsers", Bf).Invoke(frm, null));
                }
                // Opening the file proves it was written under the process number, and its size
                // must still be 6 by 4.
                using (var bmp = new System.Drawing.Bitmap(Path.Combine(pasta, aluno.Processo + ".jpg")))
                    Assert.Equal(new System.Drawing.Size(6, 4), bmp.Size);
            }
            finally
            {
                app.SetValue(null, antes);
                Directory.Delete(pasta, true);
            }
        }
    }
}
