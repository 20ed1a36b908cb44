/*
 * Typed list of occurrence SMS rows, with one loader that gathers every message recorded for a
 * given occurrence.
 */
using System;
using QuabeLor.Business.Ocorrencias;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.OcorenciaUtilizadorSMSs
{
    /// <summary>
    /// Os SMS enviados sobre ocorrências.
    /// </summary>
    [Serializable]
    public class OcorenciaUtilizadorSMSList : tblOcorenciaUtilizadorSMSList<OcorenciaUtilizadorSMS>
    {
        public OcorenciaUtilizadorSMSList() : base(Sige3AppBase.Database)
        {
        }

        public OcorenciaUtilizadorSMSList(Sige3Database database) : base(database)
        {
        }

        public static OcorenciaUtilizadorSMSList GetByOcorrencia(Ocorrencia oc)
        {
            // Uses the application-wide database whichever database oc came from. Only oc.ID is
            // read, so oc must not be null.
            OcorenciaUtilizadorSMSList list = new OcorenciaUtilizadorSMSList(Sige3AppBase.Database);
            list.SelectRowByOcorrencia(oc.ID);
            return list;
        }
    }
}
