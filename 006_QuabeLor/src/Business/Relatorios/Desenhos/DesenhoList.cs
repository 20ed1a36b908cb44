using System;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Desenhos
{
    /// <summary>
    /// Lista dos elementos desenhados dos relatórios.
    /// </summary>
    [Serializable]
    public class DesenhoList : tblDesenhoList<Desenho>
    {
        public DesenhoList() : base(Sige3AppBase.Database)
        {
        }

        public DesenhoList(Sige3Database database) : base(database)
        {
        }

        public void SelectbyRelatorio(Relatorio r)
        {
            SelectbyRelatorio(r.ID);
        }

        /// <summary>
        /// O elemento da lista deste tipo feito do registo refID, ou null.
        /// </summary>
        public Desenho GetByTipoID(DesenhoTipos tipo, long refID)
        {
            return Find(d => d.Tipo == tipo && d.refID == refID);
        }
    }
}
