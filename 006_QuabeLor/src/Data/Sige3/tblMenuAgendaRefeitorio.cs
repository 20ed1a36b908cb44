/*
 * Maps tblMenuAgendaRefeitorio rows, each linking one agenda entry to one cafeteria, to objects
 * and back, and defines a list filtered by agenda entry. InitFromReader reads by column name.
 * FillParametersInsert, FillProperties and FillTypes list the same three columns in one order, and
 * FillParametersUpdate puts ID in front.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblMenuAgendaRefeitorio (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblMenuAgendaRefeitorio : DBEntityBase<Sige3Database>
    {
        protected tblMenuAgendaRefeitorio()
        {
        }

        protected tblMenuAgendaRefeitorio(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public long refMenuAgenda { get; set; }
        public long refRefeitorio { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // All four columns are read without DBNull checks.
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            refMenuAgenda = dr.GetInt64(dr.GetOrdinal("refMenuAgenda"));
            refRefeitorio = dr.GetInt64(dr.GetOrdinal("refRefeitorio"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Must stay in step with FillProperties and FillTypes: refMenuAgenda/long,
            // refRefeitorio/long, deleted/int.
            Parameters.Add(refMenuAgenda);
            Parameters.Add(refRefeitorio);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Four values are sent on update against three property names, for example ID 12,
            // agenda 5, cafeteria 3, deleted 0. ID is the extra leading value.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refMenuAgenda", "refRefeitorio", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A link whose ID is still 0 cannot be deleted.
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
    /// Lista de tblMenuAgendaRefeitorio (procedimentos tblMenuAgendaRefeitorio_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblMenuAgendaRefeitorioList<T> : DBEntityListBase<T, Sige3Database> where T : tblMenuAgendaRefeitorio, new()
    {
        public tblMenuAgendaRefeitorioList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // The item is bound to the list's database before the base list stores it.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByMenuAgenda(long refMenuAgenda)
        {
            // Loads the cafeteria links for one agenda entry, one row per linked cafeteria.
            LoadFromSP("tblMenuAgendaRefeitorio_SelectByMenuAgenda", refMenuAgenda);
        }
    }
}
