/*
 * A row linking a program to a machine, with a helper that resolves the program's name through a
 * fresh lookup whenever it is read.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.Lavandarias
{
    /// <summary>
    /// Programa (refLavandariaPrograma) disponível numa máquina (refLavandariaMaquina).
    /// </summary>
    [Serializable]
    public class LavandariaProduto : tblLavandariaProduto
    {
        public LavandariaProduto() : base(Sige3AppBase.Database)
        {
        }

        public LavandariaProduto(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new LavandariaProdutoList(Database);
        }

        /// <summary>
        /// Returns an empty string when refLavandariaPrograma is 0 or no program row is found; the
        /// &amp;&amp; short-circuit skips the query for 0. Nothing is cached, so every read runs a
        /// new Select.
        /// </summary>
        public string ProgramaNome
        {
            get
            {
                LavandariaPrograma p = new LavandariaPrograma(Database);
                return refLavandariaPrograma != 0 && p.Select(refLavandariaPrograma) ? p.Nome : "";
            }
        }
    }
}
