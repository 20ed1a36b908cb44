using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// A tabela dos períodos de refeição sob o nome com que os ecrãs dos produtos a tratam (tblRefeicaoPeriodo).
    /// </summary>
    [Serializable]
    public abstract class tblProdPeriodo : tblRefeicaoPeriodo
    {
        protected tblProdPeriodo()
        {
        }

        protected tblProdPeriodo(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// A tabela e os procedimentos são os de tblRefeicaoPeriodo.
        /// </summary>
        protected override void SpNames(string TypeName)
        {
            base.SpNames("tblRefeicaoPeriodo");
        }
    }
}
