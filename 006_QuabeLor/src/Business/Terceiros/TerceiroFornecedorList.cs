/*
 * List limited to third parties of the supplier type, reusing the type filter inherited from
 * TerceiroList.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Terceiros
{
    /// <summary>
    /// Lista dos terceiros fornecedores.
    /// </summary>
    [Serializable]
    public class TerceiroFornecedorList : TerceiroList
    {
        public TerceiroFornecedorList() : base(Sige3AppBase.Database)
        {
        }

        public TerceiroFornecedorList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// The new modifier hides TerceiroList.GetFornecedores, so a call through this class
        /// returns the derived list type; it is bound to the application-wide database.
        /// </summary>
        public static new TerceiroFornecedorList GetFornecedores()
        {
            TerceiroFornecedorList list = new TerceiroFornecedorList();
            list.SelectByTipo(TerceiroTipos.Fornecedor);
            return list;
        }
    }
}
