using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Planos
{
    [Serializable]
    public class PlanoCCList : tblPlanoCCList<PlanoCC>
    {
        public PlanoCCList() : base(Sige3AppBase.Database)
        {
        }

        public PlanoCCList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os movimentos de conta lançados pelo documento.
        /// </summary>
        public void SelectByDocumento(QuabeLor.Business.Documentos.Documento documento)
        {
            SelectRowByDocumento(documento.ID);
        }
    }
}
