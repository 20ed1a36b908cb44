using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Totais
{
    /// <summary>
    /// Lista dos totais dos grupos dos relatórios.
    /// </summary>
    [Serializable]
    public class TotalList : tblTotalList<Total>, ITotalList
    {
        public TotalList() : base(Sige3AppBase.Database)
        {
        }

        public TotalList(Sige3Database database) : base(database)
        {
        }
            public TotalListBusinessBase GetBusiness()
        {
            return new TotalListBusiness(this);
        }

        /// <summary>
        /// A posição do total da coluna index da consulta, ou -1.
        /// </summary>
        public int IndexOfCampo(int index)
        {
            return FindIndex(t => t.IndexCampo == index);
        }

        /// <summary>
        /// O total da coluna index da consulta, ou null.
        /// </summary>
        public ITotal IndexOfIndexCampo(int index)
        {
            return Find(t => t.IndexCampo == index);
        }
}
}
