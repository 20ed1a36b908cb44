/*
 * List of per-copy product mappings, with a loader for the mappings of one printer.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores.Contas
{
    /// <summary>
    /// Lista de ImpressoraProduto.
    /// </summary>
    [Serializable]
    public class ImpressoraProdutoList : tblImpressoraProdutoList<ImpressoraProduto>
    {
        public ImpressoraProdutoList() : base(Sige3AppBase.Database)
        {
        }

        public ImpressoraProdutoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os produtos cobrados pelas cópias da impressora dada.
        /// </summary>
        public static ImpressoraProdutoList GetByImpressora(Impressora impressora)
        {
            ImpressoraProdutoList l = new ImpressoraProdutoList(Sige3AppBase.Database);
            // A null printer skips the query and returns an empty list, so callers need not check
            // first.
            if (impressora != null)
                l.SelectRowByImpressora(impressora.ID);
            return l;
        }
    }
}
