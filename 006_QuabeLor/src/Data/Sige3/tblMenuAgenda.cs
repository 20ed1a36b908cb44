/*
 * Maps tblMenuAgenda rows to objects and back, and defines a list that loads them through two
 * stored-procedure selects. A row is a dated menu entry with period, rule, cafeteria scope, an
 * optional limit and a refMenuAgenda link to another agenda row. The three write lists share one
 * order of nine columns, and update puts ID in front of them.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblMenuAgenda (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblMenuAgenda : DBEntityBase<Sige3Database>
    {
        protected tblMenuAgenda()
        {
        }

        protected tblMenuAgenda(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public long refMenu { get; set; }
        public long refPeriodo { get; set; }
        public long refRegra { get; set; }
        public DateTime Data { get; set; }
        public bool TodosRefeitorios { get; set; }
        public bool LimiteAtivo { get; set; }
        public int Limite { get; set; }
        /// <summary>
        /// refMenuAgenda is a separate field from ID and is read and written like any other column.
        /// It is not the row's own key.
        /// </summary>
        public long refMenuAgenda { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // Each of the ten columns is read by name with no DBNull checks, so each must hold a
            // value.
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            refMenu = dr.GetInt64(dr.GetOrdinal("refMenu"));
            refPeriodo = dr.GetInt64(dr.GetOrdinal("refPeriodo"));
            refRegra = dr.GetInt64(dr.GetOrdinal("refRegra"));
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            TodosRefeitorios = dr.GetBoolean(dr.GetOrdinal("TodosRefeitorios"));
            LimiteAtivo = dr.GetBoolean(dr.GetOrdinal("LimiteAtivo"));
            // Limite is read whatever LimiteAtivo holds; nothing here ties the two together.
            Limite = dr.GetInt32(dr.GetOrdinal("Limite"));
            refMenuAgenda = dr.GetInt64(dr.GetOrdinal("refMenuAgenda"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            Parameters.Add(refMenu);
            Parameters.Add(refPeriodo);
            Parameters.Add(refRegra);
            Parameters.Add(Data);
            Parameters.Add(TodosRefeitorios);
            Parameters.Add(LimiteAtivo);
            Parameters.Add(Limite);
            Parameters.Add(refMenuAgenda);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Update sends ten values: ID followed by the nine insert values.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refMenu", "refPeriodo", "refRegra", "Data", "TodosRefeitorios", "LimiteAtivo", "Limite", "refMenuAgenda", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(DateTime), typeof(bool), typeof(bool), typeof(int), typeof(long), typeof(int) });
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
            // An entry whose ID is still 0 cannot be deleted.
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
    /// Lista de tblMenuAgenda (procedimentos tblMenuAgenda_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblMenuAgendaList<T> : DBEntityListBase<T, Sige3Database> where T : tblMenuAgenda, new()
    {
        public tblMenuAgendaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // The item is bound to the list's database before it is handed back.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByMenuAgenda(long refMenuAgenda)
        {
            // Passes the single refMenuAgenda value to the procedure; the name suggests it matches
            // one row.
            LoadFromSP("tblMenuAgenda_SelectRowByMenuAgenda", refMenuAgenda);
        }

        public void SelectByDataProdutoPeriodoRefeitorio(DateTime Data, long refProduto, long refPeriodo, long refRefeitorio)
        {
            // Arguments go in this fixed order: Data, refProduto, refPeriodo, refRefeitorio.
            // refProduto and refRefeitorio are not columns of tblMenuAgenda; in this document they
            // appear on tblMenu and tblMenuAgendaRefeitorio.
            LoadFromSP("tblMenuAgenda_SelectByDataProdutoPeriodoRefeitorio", Data, refProduto, refPeriodo, refRefeitorio);
        }
    }
}
