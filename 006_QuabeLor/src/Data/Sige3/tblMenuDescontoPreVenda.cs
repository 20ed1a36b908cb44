/*
 * Maps tblMenuDescontoPreVenda rows, each a discount of some TipoDesconto and decimal Valor on a
 * menu for a refEscalao and refClasse, to objects and back, and defines a list filtered by menu.
 * InitFromReader reads by column name. The insert parameters, property names and types share one
 * order of six columns, and update puts ID in front.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblMenuDescontoPreVenda (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblMenuDescontoPreVenda : DBEntityBase<Sige3Database>
    {
        protected tblMenuDescontoPreVenda()
        {
        }

        protected tblMenuDescontoPreVenda(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public long refMenu { get; set; }
        public int TipoDesconto { get; set; }
        public decimal Valor { get; set; }
        public long refEscalao { get; set; }
        public long refClasse { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // No column is checked for DBNull; Valor must be a decimal-compatible value.
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            refMenu = dr.GetInt64(dr.GetOrdinal("refMenu"));
            TipoDesconto = dr.GetInt32(dr.GetOrdinal("TipoDesconto"));
            // Valor stays a decimal end to end, read with GetDecimal and declared as
            // typeof(decimal) in FillTypes.
            Valor = dr.GetDecimal(dr.GetOrdinal("Valor"));
            refEscalao = dr.GetInt64(dr.GetOrdinal("refEscalao"));
            refClasse = dr.GetInt64(dr.GetOrdinal("refClasse"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Order must match FillProperties and FillTypes: refMenu/long, TipoDesconto/int,
            // Valor/decimal, refEscalao/long, refClasse/long, deleted/int.
            Parameters.Add(refMenu);
            Parameters.Add(TipoDesconto);
            Parameters.Add(Valor);
            Parameters.Add(refEscalao);
            Parameters.Add(refClasse);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Update sends seven values, ID first.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refMenu", "TipoDesconto", "Valor", "refEscalao", "refClasse", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(int), typeof(decimal), typeof(long), typeof(long), typeof(int) });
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
            // A discount whose ID is still 0 cannot be deleted.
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
    /// Lista de tblMenuDescontoPreVenda (procedimentos tblMenuDescontoPreVenda_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblMenuDescontoPreVendaList<T> : DBEntityListBase<T, Sige3Database> where T : tblMenuDescontoPreVenda, new()
    {
        public tblMenuDescontoPreVendaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // Each item is bound to the list's database before it is returned.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByMenu(long refMenu)
        {
            // Loads every discount row for one menu, passing only its ID.
            LoadFromSP("tblMenuDescontoPreVenda_SelectByMenu", refMenu);
        }
    }
}
