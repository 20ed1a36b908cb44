/*
 * List of data boxes. SelectByDesenhoList fills it with the boxes that a list of design elements
 * refers to.
 */
using System;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Desenhos
{
    /// <summary>
    /// Lista de caixas de dados.
    /// </summary>
    [Serializable]
    public class CaixaDadoList : tblCaixaDadoList<CaixaDado>, ICaixaDadoList
    {
        public CaixaDadoList() : base(Sige3AppBase.Database)
        {
        }

        public CaixaDadoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os elementos deste tipo que os desenhos da lista mostram.
        /// </summary>
        public void SelectByDesenhoList(DesenhoList desenhos)
        {
            // Clears first, so repeated calls replace the content instead of appending to it.
            Clear();
            foreach (Desenho d in desenhos)
            {
                // Only CaixaDados elements with a non-zero reference are loaded; all others are
                // skipped.
                if (d.Tipo != DesenhoTipos.CaixaDados || d.refID == 0) continue;
                CaixaDado e = GetByID(d.refID);
                // An id that resolves to no box is left out without error.
                if (e != null) Add(e);
            }
        }
            public CaixaDadoListBusinessBase GetBusiness()
        {
            return new CaixaDadoListBusiness(this);
        }

        void ICaixaDadoList.SelectByDesenhoList(IDesenhoList dl)
        {
            // The cast throws when the interface list is not a DesenhoList.
            SelectByDesenhoList((DesenhoList)dl);
        }
}
}
