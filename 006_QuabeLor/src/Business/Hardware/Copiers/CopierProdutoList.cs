/*
 * Typed list of copier product rows, with a static loader for the rows of one copier.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Hardware.Copiers
{
    /// <summary>
    /// Lista dos produtos das fotocopiadoras.
    /// </summary>
    [Serializable]
    public class CopierProdutoList : tblCopierProdutoList<CopierProduto>
    {
        public CopierProdutoList() : base(Sige3AppBase.Database)
        {
        }

        public CopierProdutoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os produtos da fotocopiadora.
        /// </summary>
        public static CopierProdutoList GetByCopier(Copier copier)
        {
            // Runs on the copier's database. A null copier throws, and an unsaved one passes ID 0
            // to the query.
            CopierProdutoList list = new CopierProdutoList(copier.Database);
            list.SelectRowByCopier(copier.ID);
            return list;
        }
    }
}
