/*
 * Maps tblMenuAgendaComponente rows, each a product with an int Tipo attached to one agenda entry,
 * to objects and back, and defines a list filtered by agenda entry. The fields mirror
 * tblMenuComponente, with refMenuAgenda in place of refMenu. InitFromReader reads by column name;
 * the insert parameters, property names and types share one order; update puts ID in front of
 * them.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblMenuAgendaComponente (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblMenuAgendaComponente : DBEntityBase<Sige3Database>
    {
        protected tblMenuAgendaComponente()
        {
        }

        protected tblMenuAgendaComponente(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public long refMenuAgenda { get; set; }
        public long refProduto { get; set; }
        public int Tipo { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // No column is checked for DBNull, so all five must hold values. Tipo is read as an
            // int with no restriction on its range.
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            refMenuAgenda = dr.GetInt64(dr.GetOrdinal("refMenuAgenda"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Order must match FillProperties and FillTypes: refMenuAgenda/long, refProduto/long,
            // Tipo/int, deleted/int.
            Parameters.Add(refMenuAgenda);
            Parameters.Add(refProduto);
            Parameters.Add(Tipo);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Update sends five values: ID, refMenuAgenda, refProduto, Tipo, deleted.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refMenuAgenda", "refProduto", "Tipo", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(int), typeof(int) });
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
            // A component whose ID is the default 0 reports that it cannot be deleted.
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
    /// Lista de tblMenuAgendaComponente (procedimentos tblMenuAgendaComponente_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblMenuAgendaComponenteList<T> : DBEntityListBase<T, Sige3Database> where T : tblMenuAgendaComponente, new()
    {
        public tblMenuAgendaComponenteList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // T must be a concrete subclass. It receives the list's database before it is
            // returned.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByMenuAgenda(long refMenuAgenda)
        {
            // Loads every component row for one agenda entry, passing only its ID.
            LoadFromSP("tblMenuAgendaComponente_SelectByMenuAgenda", refMenuAgenda);
        }
    }
}
