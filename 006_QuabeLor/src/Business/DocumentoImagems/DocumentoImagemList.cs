/*
 * Typed list of DocumentoImagem records. The parameterless constructor binds it to the
 * application's default database; the other binds it to the database it is given.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.DocumentoImagems
{
    /// <summary>
    /// Lista das imagens de rodapé dos documentos.
    /// </summary>
    [Serializable]
    public class DocumentoImagemList : tblDocumentoImagemList<DocumentoImagem>
    {
        public DocumentoImagemList() : base(Sige3AppBase.Database)
        {
        }

        public DocumentoImagemList(Sige3Database database) : base(database)
        {
        }
    }
}
