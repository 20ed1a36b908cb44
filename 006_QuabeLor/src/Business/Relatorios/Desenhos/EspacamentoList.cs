/*
 * Holds a list of spacing rows and can fill it from a DesenhoList. It keeps only the drawings
 * whose Tipo is Espacamento and loads each referenced row by ID. The interface overload casts
 * IDesenhoList to DesenhoList before doing the same.
 */
using System;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Desenhos
{
    /// <summary>
    /// Lista de espaçamentos.
    /// </summary>
    [Serializable]
    public class EspacamentoList : tblEspacamentoList<Espacamento>, IEspacamentoList
    {
        public EspacamentoList() : base(Sige3AppBase.Database)
        {
        }

        public EspacamentoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os elementos deste tipo que os desenhos da lista mostram.
        /// </summary>
        public void SelectByDesenhoList(DesenhoList desenhos)
        {
            // Clearing first means the result holds only the spacings of the drawings passed in.
            Clear();
            foreach (Desenho d in desenhos)
            {
                // Drawings of other types or with refID 0 are skipped. For example, [Espacamento
                // 3, Espacamento 0] leads to a single load, for row 3.
                if (d.Tipo != DesenhoTipos.Espacamento || d.refID == 0) continue;
                Espacamento e = GetByID(d.refID);
                // A row that is not found comes back as null and is not added.
                if (e != null) Add(e);
            }
        }
            public EspacamentoListBusinessBase GetBusiness()
        {
            return new EspacamentoListBusiness(this);
        }

        void IEspacamentoList.SelectByDesenhoList(IDesenhoList dl)
        {
            // Any IDesenhoList that is not a DesenhoList makes this cast throw
            // InvalidCastException.
            SelectByDesenhoList((DesenhoList)dl);
        }
}
}
