/*
 * List of dbEscalao rows, with instance loaders by name and by E360ID that go through stored
 * procedures, plus static helpers that build and fill a new list.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Escaloes
{
    [Serializable]
    public class EscalaoList : tblEscaloesList<dbEscalao>
    {
        public EscalaoList() : base(Sige3AppBase.Database)
        {
        }

        public EscalaoList(Sige3Database database) : base(database)
        {
        }

        public void SelectRowByNome(string Nome)
        {
            // The name is passed unchanged to the stored procedure; any matching or case rules are
            // those of the query.
            LoadFromSP("tblEscaloes_SelectRowByNome", Nome);
        }

        public void SelectRowByE360ID(string E360ID)
        {
            LoadFromSP("tblEscaloes_SelectRowByE360ID", E360ID);
        }

        public static EscalaoList SelectAll(Sige3Database database)
        {
            // Same as GetAll, but the rows come from the database passed in instead of the
            // application one.
            EscalaoList l = new EscalaoList(database);
            l.SelectAll();
            return l;
        }

        public static EscalaoList GetAll()
        {
            EscalaoList l = new EscalaoList(Sige3AppBase.Database);
            l.SelectAll();
            return l;
        }

        public static dbEscalao GetByName(string nome)
        {
            EscalaoList l = new EscalaoList(Sige3AppBase.Database);
            l.SelectRowByNome(nome);
            // First match only; an unknown name gives null instead of an empty list.
            return l.Count > 0 ? l[0] : null;
        }
    }
}
