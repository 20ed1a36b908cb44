/*
 * Ties a user to one extra dining hall by storing its ID in refRefeitorio, with 0 meaning none,
 * and loads such rows per user through the list class. The parameterless constructors of both
 * classes bind to the shared Sige3AppBase.Database.
 */
using System;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Sige3.Utilizadores.Refeitorios
{
    /// <summary>
    /// Um refeitório onde o utilizador também pode comer, além do da sua ficha (refRefeitorio).
    /// </summary>
    [Serializable]
    public class UtilizadorRefeitorio : tblUtilizadorRefeitorio
    {
        public UtilizadorRefeitorio() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorRefeitorio(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            // Lists created from an entity share that entity's database.
            return new UtilizadorRefeitorioList(Database);
        }

        public Refeitorio Refeitorio
        {
            // An ID of 0 gives null with no lookup; any other ID runs Refeitorio.Select on each
            // read.
            get { return refRefeitorio == 0 ? null : Refeitorio.Select(Database, refRefeitorio); }
            // Null is stored as 0.
            set { refRefeitorio = value == null ? 0 : value.ID; }
        }
    }

    /// <summary>
    /// Lista dos refeitórios adicionais de utilizadores.
    /// </summary>
    [Serializable]
    public class UtilizadorRefeitorioList : tblUtilizadorRefeitorioList<UtilizadorRefeitorio>
    {
        public UtilizadorRefeitorioList() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorRefeitorioList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os refeitórios adicionais do utilizador.
        /// </summary>
        public static UtilizadorRefeitorioList GetByUser(IDBEntityBase utilizador)
        {
            // The shared database is used even if the user came from another one.
            UtilizadorRefeitorioList l = new UtilizadorRefeitorioList(Sige3AppBase.Database);
            // utilizador must not be null, since its ID is read here.
            l.SelectByUtilizador(utilizador.ID);
            return l;
        }
    }
}
