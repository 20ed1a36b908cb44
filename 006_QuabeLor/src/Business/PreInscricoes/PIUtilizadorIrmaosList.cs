/*
 * Typed list of sibling links, loaded through the generated base list's select methods.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.PreInscricoes
{
    [Serializable]
    public class PIUtilizadorIrmaosList : tblPIUtilizadorIrmaosList<PIUtilizadorIrmaos>
    {
        public PIUtilizadorIrmaosList() : base(Sige3AppBase.Database)
        {
        }

        public PIUtilizadorIrmaosList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// As ligações em que o pré-inscrito dado é o irmão.
        /// </summary>
        public static PIUtilizadorIrmaosList GetByrefPIUtilizador(long refPIUtilizador)
        {
            // Always uses the shared application database, whatever database the caller works
            // with. The method never returns null: when no link names this pre-registered person,
            // the list comes back empty.
            PIUtilizadorIrmaosList l = new PIUtilizadorIrmaosList(Sige3AppBase.Database);
            l.SelectByrefPIUtilizador(refPIUtilizador);
            return l;
        }
    }
}
