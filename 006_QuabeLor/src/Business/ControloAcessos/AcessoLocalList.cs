/*
 * List of access locations. Static factories create a fresh list and load it, while instance
 * loaders run a stored procedure with one key into the existing list. Sorting by name happens in
 * memory, in place, so it only has effect after a loader has run.
 */
using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.ControloAcessos
{
    [Serializable]
    public class AcessoLocalList : tblAcessoLocalList<AcessoLocal>
    {
        public AcessoLocalList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public AcessoLocalList(Sige3Database database) : base(database)
        {
        }

        public static AcessoLocalList SelectAll(Sige3Database database)
        {
            var list = new AcessoLocalList(database);
            list.SelectAll();
            return list;
        }

        /// <summary>
        /// Os locais da gestão de espaços: os que uma página da gestão de espaços (tblGestaoEspaco) mostra.
        /// </summary>
        public static AcessoLocalList SelectForGE(Sige3Database database)
        {
            AcessoLocalList l = new AcessoLocalList(database);
            l.LoadFromSP("tblAcessoLocal_SelectForGE");
            return l;
        }

        public static AcessoLocalList GetAll()
        {
            // Same as SelectAll, on the application's default database.
            return SelectAll(QuabeLor.Sige3.Business.Sige3AppBase.Database);
        }

        public void SelectRowbyEstablecimento(long refEstablecimento)
        {
            LoadFromSP("tblAcessoLocal_SelectRowbyEstablecimento", refEstablecimento);
        }

        public void OrderByNome()
        {
            // Comparison uses the current culture, so the order follows the user's locale. A null
            // name sorts before any other, as string.Compare orders null first.
            Sort((a, b) => string.Compare(a.Nome, b.Nome, StringComparison.CurrentCulture));
        }

        /// <summary>
        /// O local do ponto de acesso.
        /// </summary>
        public void SelectRowbyAcessoPonto(long refAcessoPonto)
        {
            LoadFromSP("tblAcessoLocal_SelectRowbyAcessoPonto", refAcessoPonto);
        }
    }
}
