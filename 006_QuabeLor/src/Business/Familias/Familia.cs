/*
 * Product family entity with a find-or-create by name on the application database.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Familias
{
    /// <summary>
    /// Família de produtos (Produto.refFamilia).
    /// </summary>
    [Serializable]
    public class Familia : tblFamilia
    {
        public Familia() : base(Sige3AppBase.Database)
        {
        }

        public Familia(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new FamiliaList(Database);
        }

        /// <summary>
        /// A família com este nome; é criada quando ainda não existe.
        /// </summary>
        public static Familia GetOrCreateByNome(string nome)
        {
            // Unlike dbEscalao.GetOrCreate, this always works on Sige3AppBase.Database, and both
            // the search and any insert go there.
            FamiliaList list = new FamiliaList(Sige3AppBase.Database);
            list.SelectRowByNome(nome);
            // Takes the first of any matches; null leads to the insert below.
            Familia familia = list.FirstOrDefault();
            if (familia == null)
            {
                familia = new Familia(Sige3AppBase.Database);
                // A family created here has only its name set before Insert; every other column
                // keeps the entity's default.
                familia.Nome = nome;
                familia.Insert();
            }
            return familia;
        }
    }
}
