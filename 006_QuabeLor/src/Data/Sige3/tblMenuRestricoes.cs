/*
 * Maps rows of the tblMenuRestricoes table to objects and back, and loads lists of them by menu.
 * InitFromReader fills the properties from a reader, matching columns by name.
 * FillParametersInsert and FillParametersUpdate build ordered lists of values. FillProperties and
 * FillTypes describe those same values by name and type, position by position. The list class
 * builds each item with new T() and gives it the list's database before rows are loaded into it.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblMenuRestricoes (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblMenuRestricoes : DBEntityBase<Sige3Database>
    {
        protected tblMenuRestricoes()
        {
        }

        protected tblMenuRestricoes(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// ID is not among the insert values; it appears only at the head of the update values.
        /// </summary>
        public override long ID { get; set; }
        public long refMenu { get; set; }
        public long refEscalao { get; set; }
        public long refUtilizadorGrupo { get; set; }
        public long refClasseUtilizador { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            refMenu = dr.GetInt64(dr.GetOrdinal("refMenu"));
            refEscalao = dr.GetInt64(dr.GetOrdinal("refEscalao"));
            refUtilizadorGrupo = dr.GetInt64(dr.GetOrdinal("refUtilizadorGrupo"));
            refClasseUtilizador = dr.GetInt64(dr.GetOrdinal("refClasseUtilizador"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// Keep this order in step with FillProperties and FillTypes: refMenu, refEscalao,
        /// refUtilizadorGrupo, refClasseUtilizador, deleted.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            Parameters.Add(refMenu);
            Parameters.Add(refEscalao);
            Parameters.Add(refUtilizadorGrupo);
            Parameters.Add(refClasseUtilizador);
            // The enum is sent as an int, which is why FillTypes ends with typeof(int).
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// For ID 7 the list becomes 7, refMenu, refEscalao, refUtilizadorGrupo,
        /// refClasseUtilizador, (int)deleted: six values against the five names in FillProperties.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refMenu", "refEscalao", "refUtilizadorGrupo", "refClasseUtilizador", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(long), typeof(int) });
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
    /// Lista de tblMenuRestricoes (procedimentos tblMenuRestricoes_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblMenuRestricoesList<T> : DBEntityListBase<T, Sige3Database> where T : tblMenuRestricoes, new()
    {
        public tblMenuRestricoesList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // The new() constraint on T lets this generic method construct the item, and
            // CreateDatabase then ties it to this list's database.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByMenu(long refMenu)
        {
            // Fills the list from the rows that the stored procedure returns for refMenu.
            LoadFromSP("tblMenuRestricoes_SelectByMenu", refMenu);
        }
    }
}
