/*
 * Typed list of plan profiles, loaded whole, by account type, or searched by name.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos.PlanoProfiles
{
    [Serializable]
    public class PlanoProfileList : tblProdutoPlanoProfileList<PlanoProfile>
    {
        public PlanoProfileList() : base(Sige3AppBase.Database)
        {
        }

        public PlanoProfileList(Sige3Database database) : base(database)
        {
        }

        public static PlanoProfileList GetAll()
        {
            PlanoProfileList l = new PlanoProfileList(Sige3AppBase.Database);
            l.SelectAll();
            return l;
        }

        /// <summary>
        /// Os perfis do tipo de conta.
        /// </summary>
        public static PlanoProfileList GetByContaTipos(QuabeLor.Business.Utilizadores.Contas.ContaTipos tipo)
        {
            PlanoProfileList l = new PlanoProfileList(Sige3AppBase.Database);
            // The ContaTipos value is passed as its int, so the stored ContaTipo must hold the
            // same number as the enum member.
            l.SelectRowByContaTipo((int)tipo);
            return l;
        }

        public static PlanoProfile GetByNome(string nome)
        {
            PlanoProfileList l = GetAll();
            // Loads all profiles and returns the first whose Nome is exactly equal (ordinal and
            // case-sensitive), or null when none matches.
            return l.Find(p => p.Nome == nome);
        }
    }
}
