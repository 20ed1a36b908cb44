/*
 * Maps tblTakeawayAgenda rows, and lists of them, between a data reader and positional parameter
 * lists. Each row ties refProduto and refPeriodo to a Peso, a TempoPreparacao, three dates and
 * seven flags from Seg to Dom. InitFromReader reads by column name, so the column order of the
 * result does not matter. The save lists are positional, so FillParametersInsert, FillProperties
 * and FillTypes must keep the same 15-entry order. Unlike tblTabelaPreco, this row keeps no PC,
 * UPD or USR columns.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblTakeawayAgenda (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblTakeawayAgenda : DBEntityBase<Sige3Database>
    {
        protected tblTakeawayAgenda()
        {
        }

        protected tblTakeawayAgenda(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// ID is the table's own key, held directly rather than mapped onto a separately named key
        /// property.
        /// </summary>
        public override long ID { get; set; }
        public long refProduto { get; set; }
        public long refPeriodo { get; set; }
        public decimal Peso { get; set; }
        public int TempoPreparacao { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime DataFim { get; set; }
        public DateTime DataLimiteReserva { get; set; }
        public bool Seg { get; set; }
        public bool Ter { get; set; }
        public bool Qua { get; set; }
        public bool Qui { get; set; }
        public bool Sex { get; set; }
        public bool Sab { get; set; }
        public bool Dom { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // No column here is checked with IsDBNull, so the reader is treated as always
            // returning a value for each column.
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            refPeriodo = dr.GetInt64(dr.GetOrdinal("refPeriodo"));
            Peso = dr.GetDecimal(dr.GetOrdinal("Peso"));
            TempoPreparacao = dr.GetInt32(dr.GetOrdinal("TempoPreparacao"));
            DataInicio = dr.GetDateTime(dr.GetOrdinal("DataInicio"));
            DataFim = dr.GetDateTime(dr.GetOrdinal("DataFim"));
            DataLimiteReserva = dr.GetDateTime(dr.GetOrdinal("DataLimiteReserva"));
            Seg = dr.GetBoolean(dr.GetOrdinal("Seg"));
            Ter = dr.GetBoolean(dr.GetOrdinal("Ter"));
            Qua = dr.GetBoolean(dr.GetOrdinal("Qua"));
            Qui = dr.GetBoolean(dr.GetOrdinal("Qui"));
            Sex = dr.GetBoolean(dr.GetOrdinal("Sex"));
            Sab = dr.GetBoolean(dr.GetOrdinal("Sab"));
            Dom = dr.GetBoolean(dr.GetOrdinal("Dom"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            Parameters.Add(refProduto);
            Parameters.Add(refPeriodo);
            Parameters.Add(Peso);
            Parameters.Add(TempoPreparacao);
            Parameters.Add(DataInicio);
            Parameters.Add(DataFim);
            Parameters.Add(DataLimiteReserva);
            // The flags are sent in the fixed order Seg, Ter, Qua, Qui, Sex, Sab, Dom. These are
            // positions 8 to 14 in FillProperties and FillTypes.
            Parameters.Add(Seg);
            Parameters.Add(Ter);
            Parameters.Add(Qua);
            Parameters.Add(Qui);
            Parameters.Add(Sex);
            Parameters.Add(Sab);
            Parameters.Add(Dom);
            // deleted is sent as the int behind its Deleteds value, which is why FillTypes ends
            // with typeof(int).
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The update list is the ID followed by the 15 insert values, 16 in all.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refProduto", "refPeriodo", "Peso", "TempoPreparacao", "DataInicio", "DataFim", "DataLimiteReserva", "Seg", "Ter", "Qua", "Qui", "Sex", "Sab", "Dom", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(decimal), typeof(int), typeof(DateTime), typeof(DateTime), typeof(DateTime), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(int) });
        }

        public override string DisplayName
        {
            // The row has no name column, so the ID's text is shown instead, e.g. "42" for ID 42.
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Only rows with a non-zero ID report that they can be deleted.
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
    /// Lista de tblTakeawayAgenda (procedimentos tblTakeawayAgenda_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblTakeawayAgendaList<T> : DBEntityListBase<T, Sige3Database> where T : tblTakeawayAgenda, new()
    {
        public tblTakeawayAgendaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // The new() constraint lets the list build each concrete T itself, and CreateDatabase
            // binds it to this list's database before it is returned.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

    }
}
