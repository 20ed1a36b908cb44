/*
 * Holds a list of line drawings and can fill it from a DesenhoList. It keeps only the entries
 * whose Tipo is Linha and loads each referenced row by ID. The interface version of
 * SelectByDesenhoList casts its argument to DesenhoList, so it accepts only that concrete type.
 */
using System;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Desenhos
{
    /// <summary>
    /// Lista de linhas.
    /// </summary>
    [Serializable]
    public class DesignLinhaList : tblDesignLinhaList<DesignLinha>, IDesignLinhaList
    {
        public DesignLinhaList() : base(Sige3AppBase.Database)
        {
        }

        public DesignLinhaList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os elementos deste tipo que os desenhos da lista mostram.
        /// </summary>
        public void SelectByDesenhoList(DesenhoList desenhos)
        {
            // Clearing first makes the list reflect only the given drawings, not an earlier
            // selection.
            Clear();
            foreach (Desenho d in desenhos)
            {
                // A refID of 0 means no referenced row, so that entry is skipped. For example,
                // drawings [Linha 5, another type 7, Linha 0] lead to at most one load, for row 5.
                if (d.Tipo != DesenhoTipos.Linha || d.refID == 0) continue;
                DesignLinha e = GetByID(d.refID);
                // A refID whose row is not found gives null and is left out rather than added.
                if (e != null) Add(e);
            }
        }
            public DesignLinhaListBusinessBase GetBusiness()
        {
            return new DesignLinhaListBusiness(this);
        }

        void IDesignLinhaList.SelectByDesenhoList(IDesenhoList dl)
        {
            // Passing any other IDesenhoList implementation makes this cast throw
            // InvalidCastException.
            SelectByDesenhoList((DesenhoList)dl);
        }
}
}
