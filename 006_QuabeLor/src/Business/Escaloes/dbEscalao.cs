/*
 * Social-support level entity with lookups by id, by E360 code and by name, where the name lookup
 * creates the row when it is missing. The lookups by E360 code and by name go through
 * EscalaoList's stored procedures.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Escaloes
{
    /// <summary>
    /// Escalão (de apoio social) dos utilizadores; E360ID é o código do escalão no E360.
    /// </summary>
    [Serializable]
    public class dbEscalao : tblEscaloes
    {
        public dbEscalao() : base(Sige3AppBase.Database)
        {
        }

        public dbEscalao(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new EscalaoList(Database);
        }

        public static dbEscalao GetByID(long id)
        {
            dbEscalao e = new dbEscalao(Sige3AppBase.Database);
            return e.Select(id) ? e : null;
        }

        /// <summary>
        /// Overload that queries the given database, so the lookup shares the caller's connection.
        /// </summary>
        public static dbEscalao GetByID(Sige3Database database, long id)
        {
            dbEscalao e = new dbEscalao(database);
            return e.Select(id) ? e : null;
        }

        public static dbEscalao GetByE360ID(string e360ID)
        {
            EscalaoList l = new EscalaoList(Sige3AppBase.Database);
            l.SelectRowByE360ID(e360ID);
            // Only the first of any rows with this code is returned; no match gives null. It
            // always runs on Sige3AppBase.Database.
            return l.Count > 0 ? l[0] : null;
        }

        /// <summary>
        /// O escalão com o nome dado; não havendo, é criado.
        /// </summary>
        public static dbEscalao GetOrCreate(Sige3Database database, string nome)
        {
            // The search and the insert both use the database passed in. A first call with a new
            // name inserts a row with only Nome set; a later call with that name finds the row and
            // returns it.
            EscalaoList l = new EscalaoList(database);
            l.SelectRowByNome(nome);
            if (l.Count > 0) return l[0];
            dbEscalao e = new dbEscalao(database);
            e.Nome = nome;
            e.Insert();
            return e;
        }

        public override string ToString()
        {
            // Returns Nome as it is, so the level appears by its name wherever it is turned into
            // text.
            return Nome;
        }
    }
}
