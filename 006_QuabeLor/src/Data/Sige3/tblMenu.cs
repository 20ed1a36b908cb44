/*
 * Maps tblMenu rows, each a product reference plus six boolean flags, to objects and back, and
 * defines the matching typed list. InitFromReader reads each column by name. FillParametersInsert,
 * FillProperties and FillTypes list the eight writable columns in one shared order, and
 * FillParametersUpdate puts ID in front of them. tblMenuList binds every item it creates to the
 * list's database.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblMenu (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblMenu : DBEntityBase<Sige3Database>
    {
        protected tblMenu()
        {
        }

        protected tblMenu(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public long refProduto { get; set; }
        public bool PObrigatorio { get; set; }
        public bool SObrigatorio { get; set; }
        public bool BObrigatorio { get; set; }
        public bool SobObrigatorio { get; set; }
        public bool OObrigatorio { get; set; }
        public bool RetricoesAtivas { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // Each column is read by name with no DBNull checks, so every column, the booleans
            // included, is expected to be non-null.
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            PObrigatorio = dr.GetBoolean(dr.GetOrdinal("PObrigatorio"));
            SObrigatorio = dr.GetBoolean(dr.GetOrdinal("SObrigatorio"));
            BObrigatorio = dr.GetBoolean(dr.GetOrdinal("BObrigatorio"));
            SobObrigatorio = dr.GetBoolean(dr.GetOrdinal("SobObrigatorio"));
            OObrigatorio = dr.GetBoolean(dr.GetOrdinal("OObrigatorio"));
            RetricoesAtivas = dr.GetBoolean(dr.GetOrdinal("RetricoesAtivas"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Positions here must match FillProperties and FillTypes: refProduto, then
            // PObrigatorio, SObrigatorio, BObrigatorio, SobObrigatorio, OObrigatorio,
            // RetricoesAtivas, then deleted as an int. Reordering the flags in only one of the
            // three lists would pair values with the wrong columns.
            Parameters.Add(refProduto);
            Parameters.Add(PObrigatorio);
            Parameters.Add(SObrigatorio);
            Parameters.Add(BObrigatorio);
            Parameters.Add(SobObrigatorio);
            Parameters.Add(OObrigatorio);
            Parameters.Add(RetricoesAtivas);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // An update sends nine values: ID, then the eight insert values in the same order.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // These eight names line up with the eight types in FillTypes; the six flags sit at
            // positions 2 through 7.
            propriedades.AddRange(new[] { "refProduto", "PObrigatorio", "SObrigatorio", "BObrigatorio", "SobObrigatorio", "OObrigatorio", "RetricoesAtivas", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(int) });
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
            // A menu whose ID is still the default 0 cannot be deleted; any other ID, even a
            // negative one, can.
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
    /// Lista de tblMenu (procedimentos tblMenu_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblMenuList<T> : DBEntityListBase<T, Sige3Database> where T : tblMenu, new()
    {
        public tblMenuList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// T must be a concrete tblMenu subclass. It is bound to the list's database before it is
        /// returned.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

    }
}
