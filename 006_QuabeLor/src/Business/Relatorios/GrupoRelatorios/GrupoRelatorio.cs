/*
 * Represents one report group and reads its reports through a RelatorioList on the same database.
 * A group without a name cannot be saved, and ErrorMsg then returns the resource text for the name
 * field. Designacao is a second name for Nome, so setting either one changes the same value.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.GrupoRelatorios
{
    /// <summary>
    /// Grupo de relatórios (pasta do catálogo do desenhador).
    /// </summary>
    [Serializable]
    public class GrupoRelatorio : tblGrupoRelatorio
    {
        public GrupoRelatorio() : base(Sige3AppBase.Database)
        {
        }

        public GrupoRelatorio(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new GrupoRelatorioList(Database);
        }

        public static GrupoRelatorio GetByID(Sige3Database database, long id)
        {
            return new GrupoRelatorioList(database).GetByID(id);
        }

        /// <summary>
        /// Os relatórios do grupo.
        /// </summary>
        public RelatorioList Relatorios
        {
            get
            {
                // Every read builds a new list and runs a new query, so results are not kept
                // between reads.
                var list = new RelatorioList(Database);
                list.SelectByGrupoRelatorio(this);
                return list;
            }
        }

        public override bool CanUpdate()
        {
            // Null and empty names are refused, while a name made only of spaces is accepted.
            return !string.IsNullOrEmpty(Nome);
        }

        public override string ErrorMsg()
        {
            // Tests the same condition as CanUpdate, so a refused save pairs with the name
            // message.
            return string.IsNullOrEmpty(Nome) ? QuabeLor.Strings.MioResources.Nome : "";
        }
            /// <summary>
        /// O nome do grupo, como o ecrã de relatórios o mostra.
        /// </summary>
        public string Designacao
        {
            // Reads and writes go straight to Nome, with no conversion.
            get { return Nome; }
            set { Nome = value; }
        }

        public GrupoRelatorio Clone()
        {
            return (GrupoRelatorio)MemberwiseClone();
        }
}
}
