/*
 * Tests of UserSelector hosted in a shown plain Form. Each test creates users, sets a blocked list
 * in ListaNegada and invokes one of the selector's private tree handlers through reflection. It
 * then lets Application.DoEvents process pending messages before reading the selection and the
 * private usersGrid1. The users made are deleted in finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Login
{
    /// <summary>
    /// J071: the user picker: the users a tree node gives fill the grid (in its own columns), all selected, less the
    /// blocked ones, and are the selector's selection.
    /// </summary>
    public class UserSelectorTests
    {
        [Fact]
        public void ArvoreEnchaAGrelhaSemOsNegadosEDaASeleccao()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var lista = new UtilizadorList(db);
            for (int i = 0; i < 3; i++)
            {
                var ut = new Utilizador(db) { Codigo = Guid.NewGuid().ToString("N").Substring(0, 10), Nome = "Aluno " + i };
                Assert.True(ut.Insert() > 0);
                lista.Add(ut);
            }
            // The IDs are kept so the users can be read back and deleted in finally.
            long[] ids = lista.Select(u => u.ID).ToArray();
            try
            {
                using (var frm = new Form())
                {
                    // The second user is blocked, so only the first and third may be selected.
                    var sel = new UserSelector { Dock = DockStyle.Fill, ListaNegada = new List<Utilizador> { lista[1] } };
                    frm.Controls.Add(sel);
                    frm.Show();
                    // The handler is given the three users and true.
                    typeof(UserSelector).GetMethod("usersTree1_OnSemGruposSelected", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(sel, new object[] { lista, true });
                    Application.DoEvents();
                    // The IDs are ordered, so the check ignores the order of the rows.
                    Assert.Equal(new[] { ids[0], ids[2] }, sel.UtilizadoresSelecionados.Select(u => u.ID).OrderBy(x => x));
                    Assert.Equal(2, sel.GetSelecao().Count);
                    // The grid shows the columns it asks for (name, process, card), not one per property of a user.
                    var grelha = (UsersGrid)typeof(UserSelector).GetField("usersGrid1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(sel);
                    Assert.Equal(new[] { "Nome", "Processo", "CardNumber" }, grelha.Columns.Cast<DataGridViewColumn>().Select(c => c.DataPropertyName));
                }
            }
            finally
            {
                // Each user is read again by ID before Delete.
                foreach (long id in ids) Utilizador.GetByID(id).Delete();
            }
        }

        /// <summary>J071: the users without a group that the tree's establishment node lists leave out the blocked ones too.</summary>
        [Fact]
        public void SemGrupoDaEntidadeSemOsNegados()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var livre = new Utilizador(db) { Codigo = Guid.NewGuid().ToString("N").Substring(0, 10), Nome = "Sem grupo" };
            var negado = new Utilizador(db) { Codigo = Guid.NewGuid().ToString("N").Substring(0, 10), Nome = "Sem grupo negado" };
            Assert.True(livre.Insert() > 0 && negado.Insert() > 0);
            try
            {
                using (var frm = new Form())
                {
                    var sel = new UserSelector { Dock = DockStyle.Fill, ListaNegada = new List<Utilizador> { negado } };
                    frm.Controls.Add(sel);
                    frm.Show();
                    typeof(UserSelector).GetMethod("usersTree1_OnEntidadesSelected", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(sel, new object[] { All.SemGrupo, null, false });
                    Application.DoEvents();
                    var grelha = (UsersGrid)typeof(UserSelector).GetField("usersGrid1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(sel);
                    // The users shown are read from each row's bound item.
                    var mostrados = grelha.Rows.Cast<DataGridViewRow>().Select(r => ((Utilizador)r.DataBoundItem).ID).ToList();
                    Assert.Contains(livre.ID, mostrados);
                    // The blocked user also has no group, but must not be shown.
                    Assert.DoesNotContain(negado.ID, mostrados);
                }
            }
            finally
            {
                livre.Delete();
                negado.Delete();
            }
        }
    }
}
