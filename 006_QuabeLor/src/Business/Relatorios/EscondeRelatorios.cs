/*
 * Represents one hidden-report row. It resolves refRelatorio to its Relatorio so that the report's
 * name and group name can be shown, with empty strings when there is no report.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios
{
    /// <summary>
    /// Relatório (refRelatorio) escondido do catálogo.
    /// </summary>
    [Serializable]
    public class EscondeRelatorios : tblEscondeRelatorios
    {
        public EscondeRelatorios() : base(Sige3AppBase.Database)
        {
        }

        public EscondeRelatorios(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new EscondeRelatoriosList(Database);
        }

        public Relatorio Relatorio
        {
            // Each read runs a new lookup, and a refRelatorio of 0 yields null without any lookup.
            get { return refRelatorio == 0 ? null : Relatorio.GetByID(Database, refRelatorio); }
        }

        public string NomeRelatorio
        {
            // Relatorio is read once for the null test and again for the name, each a fresh
            // lookup; the same holds for NomeGrupo.
            get { return Relatorio == null ? "" : Relatorio.Nome; }
        }

        public string NomeGrupo
        {
            get { return Relatorio == null ? "" : Relatorio.GrupoRelatorioNome; }
        }
    }
}
