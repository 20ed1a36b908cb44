/*
 * Lists of dishes (RefeicaoEmenta), bound to a Sige3Database, by default the application's; the
 * static helpers fill a new list with a query and return either the whole list or its first match.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Sige3.Refeicoes
{
    [Serializable]
    public class RefeicaoEmentaList : tblRefeicaoEmentaList<RefeicaoEmenta>
    {
        public RefeicaoEmentaList() : base(Sige3AppBase.Database)
        {
        }

        public RefeicaoEmentaList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os pratos com o título dado.
        /// </summary>
        public void SelectByTitulo(string titulo)
        {
            SelectRowByTitulo(titulo);
        }

        public static RefeicaoEmentaList GetAll()
        {
            RefeicaoEmentaList l = new RefeicaoEmentaList(Sige3AppBase.Database);
            l.SelectAll();
            return l;
        }

        /// <summary>
        /// O primeiro prato do tipo com o código externo dado, ou null.
        /// </summary>
        public static RefeicaoEmenta GetByTipoExternalID(Sige3Database database, EmentaTipos tipo, string externalID)
        {
            RefeicaoEmentaList l = new RefeicaoEmentaList(database);
            // The dish type is passed as its int value, e.g. EmentaTipos.Sobremesa becomes 2.
            l.SelectByTipoExternalID((int)tipo, externalID);
            // With several matches, the first in the list's order wins; no match gives null.
            return l.Count > 0 ? l[0] : null;
        }
    }
}
