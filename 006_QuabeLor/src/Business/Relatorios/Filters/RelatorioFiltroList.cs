using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Filters
{
    /// <summary>
    /// Os filtros das consultas.
    /// </summary>
    [Serializable]
    public class RelatorioFiltroList : tblRelatorioFiltroList<RelatorioFiltro>
    {
        public RelatorioFiltroList() : base(Sige3AppBase.Database)
        {
        }

        public RelatorioFiltroList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// A posição do filtro com este refFiltro, ou -1.
        /// </summary>
        public int IndexOfFiltroID(long id)
        {
            return FindIndex(f => f.refFiltro == id);
        }

        /// <summary>
        /// Apaga os filtros da consulta (antes de os ler de novo do texto dela).
        /// </summary>
        public static void DeleteAllByQueryID(long queryID)
        {
            var list = new RelatorioFiltroList(Sige3AppBase.Database);
            list.SelectbyQuery(queryID);
            foreach (RelatorioFiltro f in list)
                f.Delete();
        }

        /// <summary>
        /// Os filtros, pela ordem da consulta.
        /// </summary>
        public FiltroList Filtros
        {
            get
            {
                var list = new FiltroList(Database);
                foreach (RelatorioFiltro rf in this)
                    if (rf.Filtro != null) list.Add(rf.Filtro);
                return list;
            }
        }
    }
}
