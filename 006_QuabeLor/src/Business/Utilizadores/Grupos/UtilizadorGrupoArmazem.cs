/*
 * Represents one warehouse linked to a user group. Lists of it are created as
 * UtilizadorGrupoArmazemList on the same database, and ArmazemNome looks the warehouse up by
 * refArmazem on every read.
 */
using System;
using QuabeLor.Business.Armazems;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores.Grupos
{
    /// <summary>
    /// Armazém associado a um grupo de utilizadores.
    /// </summary>
    [Serializable]
    public class UtilizadorGrupoArmazem : tblUtilizadorGrupoArmazem
    {
        public UtilizadorGrupoArmazem() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorGrupoArmazem(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new UtilizadorGrupoArmazemList(Database);
        }

        public string ArmazemNome
        {
            // An ID with no warehouse yields an empty string rather than null.
            get { Armazem a = Armazem.GetByID(refArmazem); return a == null ? "" : a.Nome; }
        }
    }
}
