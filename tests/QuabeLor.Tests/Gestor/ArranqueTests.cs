using System;
using System.Collections.Generic;
using System.Net;
using QuabeLor.Data;
using QuabeLor.Security;
using QuabeLor.SIGE3.Gestor;
using QuabeLor.Sige3.Business;
using SecurityNS;
using Xunit;

namespace QuabeLor.Tests.Gestor
{
    public class ArranqueTests
    {
        class Acao : IProfileAction
        {
            public string ActionName { get; set; }
            public string DisplayName { get { return ActionName; } }
            public string Description { get { return ActionName; } }
            public IAction Action { get { return null; } }
            public bool NoError { get { return true; } }
            public string ErrorMsg() { return ""; }
            public bool CanUpdate() { return true; }
            public bool CanDelete() { return true; }
        }

        /// <summary>
        /// The terminal check: a computer with no posto of its name gets no posto (start-up then refuses it);
        /// once registered, the Gestor finds its posto.
        /// </summary>
        [Fact]
        public void AnUnregisteredComputerHasNoPostoAndARegisteredOneHasItsOwn()
        {
            IMioDatabase db = Sige3AppBase.Database.MioDatabase;
            string nome = Dns.GetHostName();
            var registados = new List<object[]>();
            IMioDataReader r = db.ExecuteReader("corPosto_SelectRowByNome", nome);
            while (r.Read())
                registados.Add(new object[] { r["PostoID"], r["Descricao"], r["IP"], r["Nome"], r["PC"], r["USR"], r["refArmazem"], r["refEstablecimento"], 0 });
            db.Close(r);
            registados.ForEach(p => db.ExecuteNonQuery("corPosto_Delete", 0L, 0L, p[0]));
            try
            {
                Assert.Null(new GestorInfo(null).Computer);

                long id = Convert.ToInt64(db.ExecuteScalar("corPosto_Insert", "Teste", "127.0.0.1", nome, 0L, 0L, 0L, 0L, 0));
                try
                {
                    var posto = new GestorInfo(null).Computer;
                    Assert.Equal(id, posto.ID);
                    Assert.Equal(nome, posto.Nome);
                }
                finally
                {
                    db.ExecuteNonQuery("corPosto_Purge", id);
                }
            }
            finally
            {
                registados.ForEach(p => db.ExecuteNonQuery("corPosto_Update", p));
            }
        }

        /// <summary>
        /// Each menu item stands under an action of the security tree (the one its screen declares).
        /// </summary>
        [Fact]
        public void EveryMenuItemStandsUnderAnActionOfTheSecurityTree()
        {
            Securities.CreateAction = nome => new Acao { ActionName = nome };
            try
            {
                for (int i = 0; i < MenuGestor.Itens.GetLength(0); i++)
                {
                    string caminho = MenuGestor.Itens[i, 2];
                    if (caminho != null)
                        Assert.Equal(caminho.Substring(caminho.LastIndexOf('.') + 1), MenuGestor.GetActionName(caminho));
                }
            }
            finally
            {
                Securities.CreateAction = null;
            }
        }
    }
}
