/*
 * Typed list of accused entries. Ocorrencia uses it both as its editable list and as the stored
 * rows it compares against when saving.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Ocorrencias
{
    /// <summary>
    /// Os arguidos de uma ocorrência.
    /// </summary>
    [Serializable]
    public class OcorrenciaUtilizadorList : tblOcorrenciaUtilizadorList<OcorrenciaUtilizador>
    {
        public OcorrenciaUtilizadorList() : base(Sige3AppBase.Database)
        {
        }

        public OcorrenciaUtilizadorList(Sige3Database database) : base(database)
        {
        }

        public int IndexOfUtilizadorID(long utilizadorID)
        {
            // Returns the position of the first entry for that user, or -1 when there is none.
            // This lets a caller detect a user who is already accused.
            return FindIndex(a => a.refUtilizador == utilizadorID);
        }
    }
}
