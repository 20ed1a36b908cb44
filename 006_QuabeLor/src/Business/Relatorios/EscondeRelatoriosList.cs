/*
 * List of hidden-report rows. Its constructors only bind it to the shared Sige3AppBase.Database or
 * to a given one; selection and loading come from tblEscondeRelatoriosList.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios
{
    /// <summary>
    /// Lista dos relatórios escondidos.
    /// </summary>
    [Serializable]
    public class EscondeRelatoriosList : tblEscondeRelatoriosList<EscondeRelatorios>
    {
        public EscondeRelatoriosList() : base(Sige3AppBase.Database)
        {
        }

        public EscondeRelatoriosList(Sige3Database database) : base(database)
        {
        }
    }
}
