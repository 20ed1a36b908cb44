/*
 * Adds a static lookup that loads a document line by ID on the given database and returns null
 * when no row matches.
 */
namespace QuabeLor.Business.Documentos
{
    public partial class DocumentoLinha
    {
        public static DocumentoLinha GetByID(QuabeLor.Data.Sige3.Sige3Database database, long id)
        {
            DocumentoLinha l = new DocumentoLinha(database);
            return l.Select(id) ? l : null;
        }
    }
}
