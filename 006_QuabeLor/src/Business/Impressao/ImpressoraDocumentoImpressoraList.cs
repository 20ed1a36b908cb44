/*
 * Typed list of document-printer links, with a static loader that returns the printers set for one
 * document type.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Impressao
{
    /// <summary>
    /// Lista de ImpressoraDocumentoImpressora.
    /// </summary>
    [Serializable]
    public class ImpressoraDocumentoImpressoraList : tblImpressoraDocumentoImpressoraList<ImpressoraDocumentoImpressora>
    {
        public ImpressoraDocumentoImpressoraList() : base(Sige3AppBase.Database)
        {
        }

        public ImpressoraDocumentoImpressoraList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// As impressoras do tipo de documento dado.
        /// </summary>
        public static ImpressoraDocumentoImpressoraList GetByDoc(ImpressoraDocumento doc)
        {
            // Always on Sige3AppBase.Database, whatever database the doc object carries.
            ImpressoraDocumentoImpressoraList l = new ImpressoraDocumentoImpressoraList(Sige3AppBase.Database);
            // A null doc gives an empty list and skips the query; any other doc, even one with ID
            // 0, is queried.
            if (doc != null)
                l.SelectRowByImpressaoDocumento(doc.ID);
            return l;
        }
    }
}
