/*
 * List of the sort orders of report groups. It can be filled from one group, from a group ID, or
 * across all the groups of a report. The interface overload selects by the IGrupo's ID in the same
 * way.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Grupos
{
    /// <summary>
    /// Lista das ordenações dos grupos dos relatórios.
    /// </summary>
    [Serializable]
    public class GrupoOrdenacaoList : tblGrupoOrdenacaoList<GrupoOrdenacao>, IGrupoOrdenacaoList
    {
        public GrupoOrdenacaoList() : base(Sige3AppBase.Database)
        {
        }

        public GrupoOrdenacaoList(Sige3Database database) : base(database)
        {
        }

        public void SelectByGrupo(Grupo grupo)
        {
            // grupo is dereferenced with no null test, so a null group throws
            // NullReferenceException.
            SelectByrefGrupo(grupo.ID);
        }
            public GrupoOrdenacaoListBusinessBase GetBusiness()
        {
            return new GrupoOrdenacaoListBusiness(this);
        }

        void IGrupoOrdenacaoList.SelectByGrupo(IGrupo g)
        {
            SelectByrefGrupo(g.ID);
        }

        public void SelectByGrupoID(long id)
        {
            SelectByrefGrupo(id);
        }

        /// <summary>
        /// As ordenações de todos os grupos do relatório.
        /// </summary>
        public void SelectByRelatorio(IRelatorio r)
        {
            // Clearing first and then appending each group's orders gives their concatenation in
            // the order r.Grupos yields them. For example, group A with 2 orders and group B with
            // 1 give A's 2 followed by B's 1.
            Clear();
            foreach (IGrupo g in r.Grupos)
            {
                // Each group is read into its own list and then appended, so the rows of earlier
                // groups stay in this one.
                var list = new GrupoOrdenacaoList(Database);
                list.SelectByrefGrupo(g.ID);
                AddRange(list);
            }
        }
}
}
