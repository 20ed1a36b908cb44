using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Parentescos
{
    /// <summary>
    /// Parentesco (pai, mãe, avó...) entre um acompanhante e o utilizador que acompanha.
    /// </summary>
    [Serializable]
    public class Parentesco : tblParentesco
    {
        public Parentesco() : base(Sige3AppBase.Database)
        {
        }

        public Parentesco(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ParentescoList(Database);
        }

        /// <summary>
        /// O ID do parentesco com este nome (0 se não houver).
        /// </summary>
        public static long GetByName(string nome)
        {
            ParentescoList list = new ParentescoList(Sige3AppBase.Database);
            list.SelectRowByNome(nome);
            Parentesco p = list.FirstOrDefault();
            return p == null ? 0 : p.ID;
        }
    }
}
