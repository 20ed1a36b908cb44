/*
 * Maps tblMenuComponente rows, each a product with an int Tipo attached to a menu, to objects and
 * back, and defines a list filtered by menu and Tipo. InitFromReader reads by column name. The
 * insert parameters, property names and types share the order refMenu, refProduto, Tipo, deleted,
 * and update puts ID in front.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblMenuComponente (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblMenuComponente : DBEntityBase<Sige3Database>
    {
        protected tblMenuComponente()
        {
        }

        protected tblMenuComponente(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public long refMenu { get; set; }
        public long refProduto { get; set; }
        public int Tipo { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // The five columns are read with no DBNull checks, so each must be present and
            // non-null.
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            refMenu = dr.GetInt64(dr.GetOrdinal("refMenu"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Keep this order equal to FillProperties and FillTypes; an extra column has to go at
            // the same position in all three.
            Parameters.Add(refMenu);
            Parameters.Add(refProduto);
            Parameters.Add(Tipo);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Update sends five values, ID first, then the four insert values.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refMenu", "refProduto", "Tipo", "deleted" });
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
            // An ID of 0 blocks deletion; a component only becomes deletable once ID is set.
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
    /// Lista de tblMenuComponente (procedimentos tblMenuComponente_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblMenuComponenteList<T> : DBEntityListBase<T, Sige3Database> where T : tblMenuComponente, new()
    {
        public tblMenuComponenteList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // T must be a concrete subclass, bound to the list's database before it is returned.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByMenuTipo(long refMenu, int Tipo)
        {
            // Sends two arguments in the order refMenu, Tipo, so both the menu and the component
            // type narrow the rows that are loaded.
            LoadFromSP("tblMenuComponente_SelectByMenuTipo", refMenu, Tipo);
        }
    }
}
