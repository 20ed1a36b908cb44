using System;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Business.Relatorios.Querys;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Filters
{
    /// <summary>
    /// Filtro de relatório: título, tipo (lista, texto, datas...) e, nos de lista, a consulta que dá os valores
    /// (refFiltroQuery: coluna do valor IndexFiltroQuery, coluna mostrada IndexFiltroDisplay).
    /// </summary>
    [Serializable]
    public class Filtro : tblFiltro, IFiltro
    {
        public Filtro() : base(Sige3AppBase.Database)
        {
        }

        public Filtro(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new FiltroList(Database);
        }

        public static Filtro GetByID(Sige3Database database, long id)
        {
            return new FiltroList(database).GetByID(id);
        }

        public FiltroTipos Tipo
        {
            get { return (FiltroTipos)TipoAsInt; }
            set { TipoAsInt = (int)value; }
        }

        public FiltroTiposDatas TipoData
        {
            get { return (FiltroTiposDatas)TipoDataAsInt; }
            set { TipoDataAsInt = (int)value; }
        }

        /// <summary>
        /// A consulta dos valores do filtro, ou null.
        /// </summary>
        public Query Query
        {
            get { return refFiltroQuery == 0 ? null : Query.GetByID(Database, refFiltroQuery); }
        }

        public FiltroBusinessBase GetBusiness()
        {
            return new FiltroBusiness(this);
        }

        public Filtro Clone()
        {
            return (Filtro)MemberwiseClone();
        }

        public override bool CanUpdate()
        {
            return !string.IsNullOrEmpty(Titulo);
        }
    }
}
