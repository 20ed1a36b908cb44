/*
 * Maps a printed document type to one printer and shows that printer's name for display.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Impressao
{
    /// <summary>
    /// Impressora em que sai um tipo de documento.
    /// </summary>
    [Serializable]
    public class ImpressoraDocumentoImpressora : tblImpressoraDocumentoImpressora
    {
        public ImpressoraDocumentoImpressora() : base(Sige3AppBase.Database)
        {
        }

        public ImpressoraDocumentoImpressora(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ImpressoraDocumentoImpressoraList(Database);
        }

        public string ImpressoraNome
        {
            // Resolved on every read through Contas.Impressora.GetByID, which is given no
            // database; a missing printer gives an empty string.
            get { var i = QuabeLor.Business.Utilizadores.Contas.Impressora.GetByID(refImpressora); return i == null ? "" : i.Nome; }
        }
    }
}
