/*
 * Maps tblTakeawayPostos rows of ID, Nome and deleted, and lists of them. Instances refuse both
 * update and delete. The parameter methods still build a positional list of Nome and deleted, with
 * ID in front for updates, in the order FillProperties and FillTypes give. The list's
 * SelectByTakeawayAgenda fills it from a procedure keyed by an agenda ID.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Os postos de venda vistos pelo take-away (procedimentos tblTakeawayPostos_*, que lêem corPosto): ID é o PostoID
    /// do posto. Só de leitura: a escolha dos postos de uma agenda grava-se em tblTakeawayAgendaPosto.
    /// </summary>
    [Serializable]
    public abstract class tblTakeawayPostos : DBEntityBase<Sige3Database>
    {
        protected tblTakeawayPostos()
        {
        }

        protected tblTakeawayPostos(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public string Nome { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            // Unlike tblTabelaPreco, a NULL Nome stays null here, so DisplayName can return null.
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            Parameters.Add(Nome);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(int) });
        }

        public override string DisplayName
        {
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            // CanUpdate and CanDelete both return false for every instance, whatever its ID.
            return false;
        }

        public override bool CanDelete()
        {
            return false;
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
    /// Lista de tblTakeawayPostos (procedimentos tblTakeawayPostos_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblTakeawayPostosList<T> : DBEntityListBase<T, Sige3Database> where T : tblTakeawayPostos, new()
    {
        public tblTakeawayPostosList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // The item is bound to the list's database before it is returned.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByTakeawayAgenda(long refTakeawayAgenda)
        {
            // Passes the agenda ID as the only argument to the selection procedure.
            LoadFromSP("tblTakeawayPostos_SelectByTakeawayAgenda", refTakeawayAgenda);
        }
    }
}
