using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business
{
    /// <summary>
    /// A cache do painel: um registo por tipo.
    /// </summary>
    [Serializable]
    public class CacheDashBoardList : tblCacheDashBoardList<CacheDashBoard>
    {
        public CacheDashBoardList() : base(Sige3AppBase.Database)
        {
        }

        public CacheDashBoardList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Guarda cada conjunto da lista no registo do seu tipo (o valor novo substitui o anterior; sem registo, insere).
        /// </summary>
        public void UpdateAll(Sige3Database database)
        {
            foreach (CacheDashBoard novo in this)
            {
                CacheDashBoardList guardados = new CacheDashBoardList(database);
                guardados.SelectByTipo(novo.Tipo);
                if (guardados.Count == 0)
                    novo.Insert();
                else
                {
                    guardados[0].Value = novo.Value;
                    guardados[0].Update();
                    novo.ID = guardados[0].ID;
                }
            }
        }
    }
}
