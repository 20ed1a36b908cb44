using System;
using System.Collections.Generic;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Takeaways
{
    /// <summary>
    /// Um posto de venda na escolha dos postos do take-away (ID: o PostoID do posto).
    /// </summary>
    [Serializable]
    public class TakeawayPostos : tblTakeawayPostos
    {
        public TakeawayPostos() : base(Sige3AppBase.Database)
        {
        }

        public TakeawayPostos(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new TakeawayPostosList(Database);
        }
    }

    /// <summary>
    /// Postos de venda do take-away: todos (SelectAll) ou os de uma agenda (SelectByTakeawayAgenda).
    /// </summary>
    [Serializable]
    public class TakeawayPostosList : tblTakeawayPostosList<TakeawayPostos>
    {
        public TakeawayPostosList() : base(Sige3AppBase.Database)
        {
        }

        public TakeawayPostosList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os postos da agenda passam a ser os escolhidos (TakeawayPostos): os que saem são apagados, os que entram
        /// gravados; esta lista fica com os escolhidos.
        /// </summary>
        public void Save(List<object> escolhidos, long refTakeawayAgenda)
        {
            List<long> ids = new List<long>();
            foreach (object o in escolhidos)
                if (o is TakeawayPostos) ids.Add(((TakeawayPostos)o).ID);

            TakeawayAgendaPostoList gravados = new TakeawayAgendaPostoList(Database);
            gravados.SelectByTakeawayAgenda(refTakeawayAgenda);
            foreach (TakeawayAgendaPosto g in gravados)
                if (!ids.Contains(g.refPosto)) g.Delete();
            foreach (long id in ids)
                if (!gravados.Exists(g => g.refPosto == id))
                    new TakeawayAgendaPosto(Database) { refTakeawayAgenda = refTakeawayAgenda, refPosto = id }.Insert();

            Clear();
            foreach (object o in escolhidos)
                if (o is TakeawayPostos) Add((TakeawayPostos)o);
        }
    }

    /// <summary>
    /// Um posto de venda onde uma agenda de take-away é vendida.
    /// </summary>
    [Serializable]
    public class TakeawayAgendaPosto : tblTakeawayAgendaPosto
    {
        public TakeawayAgendaPosto() : base(Sige3AppBase.Database)
        {
        }

        public TakeawayAgendaPosto(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new TakeawayAgendaPostoList(Database);
        }
    }

    [Serializable]
    public class TakeawayAgendaPostoList : tblTakeawayAgendaPostoList<TakeawayAgendaPosto>
    {
        public TakeawayAgendaPostoList() : base(Sige3AppBase.Database)
        {
        }

        public TakeawayAgendaPostoList(Sige3Database database) : base(database)
        {
        }
    }
}
