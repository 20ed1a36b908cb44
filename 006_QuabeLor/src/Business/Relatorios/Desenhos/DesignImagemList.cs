/*
 * List of images. SelectByDesenhoList fills it with the images referenced by the Imagem elements
 * of a design list.
 */
using QuabeLor.Business.Relatorios.Base;
using System;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Desenhos
{
    /// <summary>
    /// Lista de imagens.
    /// </summary>
    [Serializable]
    public class DesignImagemList : tblDesignImagemList<DesignImagem>, IDesignImagemList
    {
        public DesignImagemList() : base(Sige3AppBase.Database)
        {
        }

        public DesignImagemList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os elementos deste tipo que os desenhos da lista mostram.
        /// </summary>
        public void SelectByDesenhoList(DesenhoList desenhos)
        {
            // Clearing first makes each call replace the content instead of adding to it.
            Clear();
            foreach (Desenho d in desenhos)
            {
                // Elements of other kinds, and zero references, are skipped.
                if (d.Tipo != DesenhoTipos.Imagem || d.refID == 0) continue;
                DesignImagem e = GetByID(d.refID);
                // Ids that resolve to no image are left out silently.
                if (e != null) Add(e);
            }
        }
            public DesignImagemListBusinessBase GetBusiness()
        {
            return new DesignImagemListBusiness(this);
        }

        void IDesignImagemList.SelectByDesenhoList(IDesenhoList dl)
        {
            // The interface version casts its argument, so only a DesenhoList works; other
            // IDesenhoList types throw.
            SelectByDesenhoList((DesenhoList)dl);
        }
}
}
