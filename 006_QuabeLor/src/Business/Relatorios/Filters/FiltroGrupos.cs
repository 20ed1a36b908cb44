/*
 * Links one filter to a filter group and resolves refFiltro to its Filtro, whose title is used for
 * display. A row cannot be saved while no filter is set.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Filters
{
    /// <summary>
    /// Um filtro de um grupo de filtros e o campo da consulta a que se aplica.
    /// </summary>
    [Serializable]
    public class FiltroGrupos : tblFiltroGrupos
    {
        public FiltroGrupos() : base(Sige3AppBase.Database)
        {
        }

        public FiltroGrupos(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new FiltroGruposList(Database);
        }

        public Filtro Filtro
        {
            // Each read is a fresh lookup by refFiltro, and 0 gives null without a lookup.
            get { return refFiltro == 0 ? null : Filtro.GetByID(Database, refFiltro); }
        }

        public string FiltroNome
        {
            get
            {
                var f = Filtro;
                // The filter is read once into a local, so the title costs one lookup; with no
                // filter the name is an empty string.
                return f == null ? "" : f.Titulo;
            }
        }

        public FiltroGrupos Clone()
        {
            return (FiltroGrupos)MemberwiseClone();
        }

        public override bool CanUpdate()
        {
            // A row with refFiltro 0 is refused on save, and the group reference is not tested
            // here.
            return refFiltro != 0;
        }
    }
}
