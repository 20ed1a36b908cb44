/*
 * Links a drawn report element to a report group. Its list type runs on the same database, and
 * each GetBusiness call creates a new wrapper over this row.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Desenhos
{
    /// <summary>
    /// Ligação de um elemento desenhado a um grupo do relatório.
    /// </summary>
    [Serializable]
    public class DesenhoGrupo : tblDesenhoGrupo, IDesenhoGrupo
    {
        public DesenhoGrupo() : base(Sige3AppBase.Database)
        {
        }

        public DesenhoGrupo(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new DesenhoGrupoList(Database);
        }
            public DesenhoGrupoBusinessBase GetBusiness()
        {
            return new DesenhoGrupoBusiness(this);
        }
}
}
