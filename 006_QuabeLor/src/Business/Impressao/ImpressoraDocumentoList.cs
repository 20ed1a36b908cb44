/*
 * Typed, serializable list of ImpressoraDocumento records over tblImpressoraDocumentoList. The
 * parameterless constructor binds it to the application-wide Sige3AppBase.Database, and the other
 * constructor binds it to the database passed in.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Impressao
{
    /// <summary>
    /// Lista de ImpressoraDocumento.
    /// </summary>
    [Serializable]
    public class ImpressoraDocumentoList : tblImpressoraDocumentoList<ImpressoraDocumento>
    {
        public ImpressoraDocumentoList() : base(Sige3AppBase.Database)
        {
        }

        public ImpressoraDocumentoList(Sige3Database database) : base(database)
        {
        }

    }
}
