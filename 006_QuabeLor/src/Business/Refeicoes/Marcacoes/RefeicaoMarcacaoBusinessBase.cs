/*
 * Base for meal bookings that decides whether a booking belongs to a canteen. It checks the
 * booking's own canteen reference first and then asks the business object of its document line.
 */
using QuabeLor.Business.Documentos;

namespace QuabeLor.Business.Refeicoes.Marcacoes
{
    public abstract class RefeicaoMarcacaoBusinessBase
    {
        protected ItblRefeicaoMarcacao _parent = null;

        public abstract ItblDocumentoLinha GetDocumentoLinha();
        public abstract void FillProperties(IRefeicaoTag tag);

        public RefeicaoMarcacaoBusinessBase(ItblRefeicaoMarcacao parent)
        {
            _parent = parent;
        }

        internal bool IsValid(ItblRefeitorio refeitorio)
        {
            // _parent must be set. A matching refRefeitorio returns true at once, without building
            // the document line.
            if (refeitorio == null) return false;
            if (refeitorio.ID == _parent.refRefeitorio) return true;
            ItblDocumentoLinha ndl = GetDocumentoLinha();
            if (ndl == null) return false;
            DocumentoLinhaBusinessBase dlbb = ndl.GetBusiness();
            if (dlbb == null) return false;
            return dlbb.IsValid(refeitorio);
        }

        internal bool IsValid(ItblRefeitorioList refeitorios)
        {
            // An empty list gives false; otherwise the first canteen that passes makes the result
            // true.
            if (refeitorios.Count == 0) return false;
            foreach (ItblRefeitorio r in refeitorios)
            {
                if (IsValid(r)) return true;
            }
            return false;
        }
    }
}
