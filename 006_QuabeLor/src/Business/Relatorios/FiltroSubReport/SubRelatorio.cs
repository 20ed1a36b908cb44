/*
 * Holds one sub-report link row and resolves refRelatorio to the sub-report and its name. A row is
 * saved only when refRelatorio is set, and ErrorMsg names the missing field for the caller to
 * show.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.FiltroSubReport
{
    /// <summary>
    /// Campo de ligação de um sub-relatório: a coluna (IndexCampo, pela ordem da consulta do relatório pai)
    /// cujo valor filtra o sub-relatório refRelatorio.
    /// </summary>
    [Serializable]
    public class SubRelatorio : tblSubRelatorio
    {
        public SubRelatorio() : base(Sige3AppBase.Database)
        {
        }

        public SubRelatorio(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new SubRelatorioList(Database);
        }

        public Relatorio Relatorio
        {
            // A refRelatorio of 0 gives null without a lookup; any other value is loaded again on
            // every read.
            get { return refRelatorio == 0 ? null : Relatorio.GetByID(Database, refRelatorio); }
        }

        public string RelatorioNome
        {
            get
            {
                var r = Relatorio;
                // One lookup, and an empty string when no report is found.
                return r == null ? "" : r.Nome;
            }
        }

        public SubRelatorio Clone()
        {
            return (SubRelatorio)MemberwiseClone();
        }

        public override bool CanUpdate()
        {
            return refRelatorio != 0;
        }

        public override string ErrorMsg()
        {
            // Tests the same condition as CanUpdate, so when a save is refused this returns the
            // resource text for the report field, and otherwise an empty string.
            return refRelatorio == 0 ? QuabeLor.Strings.MioResources.Relatorio : "";
        }
    }
}
