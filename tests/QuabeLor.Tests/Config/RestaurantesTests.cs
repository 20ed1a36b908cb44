/*
 * Creates a restaurant and one room on the shared database, checks that the Gestor menu's
 * restaurant list and that restaurant's room list both show them, then puts a picture on the
 * room's record screen and reads the room back to check the picture's size after saving.
 */
using System;
using System.Linq;
using System.Reflection;
using QuabeLor.Business.Restaurantes;
using QuabeLor.SIGE3.Gestor.Restaurantes;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Produtos;
using Xunit;

namespace QuabeLor.Tests.Config
{
    /// <summary>
    /// The restaurants of the menu, their dining rooms and a room's record, on MariaDB.
    /// </summary>
    public class RestaurantesTests
    {
        /// <summary>J221: Restaurants: the menu's list shows a restaurant, its rooms' list the room, and the room's record stores its picture.</summary>
        [Fact]
        public void J221_RestauranteSalaComImagem()
        {
            QuabeLor.Tests.Data.TestApp.Start();
            var db = Sige3AppBase.Database;
            // Six hex characters of a new GUID keep the restaurant's name distinct between runs.
            var r = new Restaurante(db) { Nome = "Restaurante " + Guid.NewGuid().ToString("N").Substring(0, 6) };
            Assert.True(r.Insert() > 0);
            var sala = new RestauranteSala(db) { refRestaurante = r.ID, TextoBotao = "Sala 1", Sigla = "S1", MaxMesas = 4 };
            Assert.True(sala.Insert() > 0);

            var entrada = QuabeLor.SIGE3.Gestor.MenuGestor.GetEntrada("~Restaurantes.lvRestaurante.ShowAll");
            Assert.Contains(EcrasGestor.Listar<lvRestaurante>(() => entrada.Invoke(null, null)), x => ((Restaurante)x).ID == r.ID);
            // The room list must hold this one room and nothing else, which holds only because the
            // restaurant was just created.
            Assert.Equal(new[] { sala.ID }, EcrasGestor.Listar<lvRestauranteSala>(() => lvRestauranteSala.ShowByRestaurante(r)).Select(x => ((RestauranteSala)x).ID));

            using (var iv = new ivRestauranteSala())
            {
                iv.Item = sala;
                // The picture box is private, so reflection reads the pbImagem field; a 5 by 3
                // bitmap gives a size to check after the read-back.
                var pb = (System.Windows.Forms.PictureBox)typeof(ivRestauranteSala).GetField("pbImagem", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(iv);
                pb.Image = new System.Drawing.Bitmap(5, 3);
                Assert.True(iv.Save().Ok);
            }
            // Single holds because the restaurant got only the one room above.
            var lida = RestauranteSalaList.GetByRestaurante(r).Single();
            Assert.Equal(new System.Drawing.Size(5, 3), lida.Imagem.Image.Size);
        }
    }
}
