using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Filters
{
    /// <summary>
    /// Grupo de filtros (um conjunto de filtros com nome que um relatório oferece de uma vez).
    /// </summary>
    [Serializable]
    public class FiltroGrupo : tblFiltroGrupo
    {
        public FiltroGrupo() : base(Sige3AppBase.Database)
        {
        }

        public FiltroGrupo(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new FiltroGrupoList(Database);
        }

        public static FiltroGrupo GetByID(Sige3Database database, long id)
        {
            return new FiltroGrupoList(database).GetByID(id);
        }

        /// <summary>
        /// Os filtros do grupo (com o campo a que cada um se aplica).
        /// </summary>
        public FiltroGruposList FiltroGrupos
        {
            get
            {
                var list = new FiltroGruposList(Database);
                list.SelectByGrupo(ID);
                return list;
            }
        }

        /// <summary>
        /// Os filtros do grupo, sem o campo.
        /// </summary>
        public FiltroList Filtros
        {
            get
            {
                var list = new FiltroList(Database);
                foreach (FiltroGrupos fg in FiltroGrupos)
                    if (fg.Filtro != null) list.Add(fg.Filtro);
                return list;
            }
        }

        public FiltroGrupo Clone()
        {
            return (FiltroGrupo)MemberwiseClone();
        }

        public override bool CanUpdate()
        {
            return !string.IsNullOrEmpty(Nome);
        }

        public override string ErrorMsg()
        {
            return string.IsNullOrEmpty(Nome) ? QuabeLor.Strings.MioResources.Nome : "";
        }
    }
}
