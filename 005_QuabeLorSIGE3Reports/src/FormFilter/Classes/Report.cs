/*
 * Holds the items a report filter form lists. Report pairs a display name with an arbitrary report
 * object, and ReportGrupo describes a group by id, name, type and optional data. The two list
 * classes add lookup by id and bulk loading. ReportList is filled from either of two source
 * collections: each source element becomes a Report whose Classe is that element, and the list can
 * hand itself out as a list of plain objects.
 */
using System;
using System.Collections.Generic;
using QuabeLor.SIGE3.Reports;
using QuabeLor.SIGE3.Reports.FormFilter;

namespace QuabeLor.SIGE3.Reports.FormFilter.Classes
{
    public class Report
    {
        private String _nome;
        public String Nome
        {
            // The stored name goes through the translator on every read, so the text follows the
            // current translation rather than the one in effect at construction.
            get { return Strings.Translator.Translate(_nome, true); }
        }
        private object _classe;
        public object Classe
        {
            get { return _classe; }
        }
        public Report(String Nome, object classe)
        {
            _nome = Nome;
            _classe = classe;
        }
    }
    public class ReportGrupo
    {
        private ReportGrupoTipos _tipo;
        private object _classdados;
        private int _id = 0;
        private String _Nome = "";
        public int ID
        {
            get { return _id; }
        }
        public String Nome
        {
            get { return _Nome; }
        }
        public ReportGrupoTipos Tipo
        {
            get { return _tipo; }
        }
        public object ClassDados
        {
            get { return _classdados; }
        }
        public ReportGrupo(int id, String Nome, ReportGrupoTipos tipo)
        {
            _id = id;
            _Nome = Nome;
            _tipo = tipo;
        }
        public ReportGrupo(int id, String Nome, ReportGrupoTipos tipo, object classdados)
            : this(id, Nome, tipo)
        {
            _classdados = classdados;
        }
    }
    public class ReportGrupoList : List<ReportGrupo>
    {
        /// <summary>
        /// Linear scan returning the position of the first group with this id, or -1 when none
        /// matches; a later entry with the same id is never found.
        /// </summary>
        internal int IndexOfID(int id)
        {
            for (int i = 0; i < Count; i++)
                if (this[i].ID == id) return i;
            return -1;
        }
    }
    public class ReportList : List<Report>
    {
        public List<Object> AsGeneric
        {
            get
            {
                return GetAsGeneric();
            }
        }
        /// <summary>
        /// Builds a fresh List&lt;object&gt; on every access, so adding to or removing from the
        /// returned list does not change this ReportList.
        /// </summary>
        private List<Object> GetAsGeneric()
        {
            List<Object> gen = new List<object>();
            for (int i = 0; i < Count; i++)
                gen.Add(base[i]);
            return gen;
        }
        internal void addRPTList(RPTBaseList rptGroupList)
        {
            foreach (RPTBase r in rptGroupList)
            {
                // The source entry is kept as the Report's Classe, so the caller can get back to
                // it from the selected item.
                this.Add(new Report(r.RPTName, r));
            }
        }
        internal void addRelatorioList(QuabeLor.Business.Relatorios.RelatorioList rellist)
        {
            foreach (QuabeLor.Business.Relatorios.Relatorio r in rellist)
            {
                this.Add(new Report(r.Nome, r));
            }

        }
    }
}
