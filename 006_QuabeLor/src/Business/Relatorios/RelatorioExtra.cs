using QuabeLor.Data.Reports;
using System;
using QuabeLor.Business.Relatorios.Querys;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios
{
    /// <summary>
    /// Consulta extra de um relatório (os seus dados juntam-se aos da consulta principal).
    /// </summary>
    [Serializable]
    public class RelatorioExtra : tblRelatorioExtra, IRelatorioExtra
    {
        public RelatorioExtra() : base(Sige3AppBase.Database)
        {
        }

        public RelatorioExtra(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RelatorioExtraList(Database);
        }

        public Query Query
        {
            get { return refQuery == 0 ? null : Query.GetByID(Database, refQuery); }
        }

        /// <summary>
        /// O nome da consulta extra, como a lista (ucRelatorioExtras) o mostra.
        /// </summary>
        public string Nome
        {
            get
            {
                var q = Query;
                return q == null ? "" : q.Nome;
            }
        }

        public RelatorioExtra Clone()
        {
            return (RelatorioExtra)MemberwiseClone();
        }

        public override bool CanUpdate()
        {
            return refRelatorio != 0 && refQuery != 0;
        }
            /// <summary>
        /// As linhas que a consulta extra devolveu (preenchidas pelo motor de impressão).
        /// </summary>
        [NonSerialized]
        private ReportList _repostList;

        public ReportList RepostList
        {
            get { return _repostList; }
            set { _repostList = value; }
        }
}
}
