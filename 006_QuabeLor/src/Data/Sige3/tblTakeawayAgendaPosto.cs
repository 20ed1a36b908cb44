/*
 * Maps tblTakeawayAgendaPosto rows, each pairing one refTakeawayAgenda with one refPosto, and
 * lists of them. InitFromReader reads by column name. Saving builds a three-value positional list
 * whose order FillProperties and FillTypes repeat, with ID in front for updates. The list adds
 * SelectByTakeawayAgenda to load the rows for one agenda ID.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblTakeawayAgendaPosto (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblTakeawayAgendaPosto : DBEntityBase<Sige3Database>
    {
        protected tblTakeawayAgendaPosto()
        {
        }

        protected tblTakeawayAgendaPosto(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public long refTakeawayAgenda { get; set; }
        public long refPosto { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            refTakeawayAgenda = dr.GetInt64(dr.GetOrdinal("refTakeawayAgenda"));
            refPosto = dr.GetInt64(dr.GetOrdinal("refPosto"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // The order is refTakeawayAgenda, refPosto, deleted, so an update list holds four
            // values with ID first.
            Parameters.Add(refTakeawayAgenda);
            Parameters.Add(refPosto);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refTakeawayAgenda", "refPosto", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // With no name column, the ID's text is shown, e.g. "7" for ID 7.
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // ID 0, the default of a new instance, makes this false.
            return ID != 0;
        }

        public override bool NoError
        {
            get { return true; }
        }

        public override string ErrorMsg()
        {
            return "";
        }
    }

    /// <summary>
    /// Lista de tblTakeawayAgendaPosto (procedimentos tblTakeawayAgendaPosto_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblTakeawayAgendaPostoList<T> : DBEntityListBase<T, Sige3Database> where T : tblTakeawayAgendaPosto, new()
    {
        public tblTakeawayAgendaPostoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // The new item gets this list's database through CreateDatabase before it is handed
            // back.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByTakeawayAgenda(long refTakeawayAgenda)
        {
            // Loads every row the procedure returns for that agenda ID, which is passed as its
            // only argument.
            LoadFromSP("tblTakeawayAgendaPosto_SelectByTakeawayAgenda", refTakeawayAgenda);
        }
    }
}
