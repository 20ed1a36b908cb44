/*
 * Typed list of route-stop links with a helper that selects by route entity.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Autocarros
{
    /// <summary>
    /// Lista das paragens de percursos.
    /// </summary>
    [Serializable]
    public class BusPrecursoParagemList : tblBusPrecursoParagemList<BusPrecursoParagem>
    {
        public BusPrecursoParagemList() : base(Sige3AppBase.Database)
        {
        }

        public BusPrecursoParagemList(Sige3Database database) : base(database)
        {
        }

        public void SelectByPrecurso(BusPrecurso precurso)
        {
            // Only the ID is used: a null route throws, and an unsaved route passes 0.
            SelectByrefPrecurso(precurso.ID);
        }
    }
}
