/*
 * Maps one tblTabelaPreco row to an object and back. InitFromReader fills the properties from a
 * reader by column name. FillParametersInsert and FillParametersUpdate build positional value
 * lists whose order matches the names in FillProperties and the types in FillTypes. Saving stamps
 * PC and USR from the database object, while UPD is only read back. Concrete subclasses supply the
 * new() instance that the list classes need.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblTabelaPreco (price tables: named price lists that users may be given; escrita à mão, ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblTabelaPreco : DBEntityBase<Sige3Database>
    {
        protected tblTabelaPreco()
        {
        }

        protected tblTabelaPreco(Sige3Database database) : base(database)
        {
        }

        public long TabelaPrecoID { get; set; }
        public string Nome { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return TabelaPrecoID; }
            set { TabelaPrecoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            TabelaPrecoID = dr.GetInt64(dr.GetOrdinal("TabelaPrecoID"));
            // A NULL Nome becomes an empty string, so DisplayName is never null for a row read
            // here.
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? "" : dr.GetString(dr.GetOrdinal("Nome"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten on every insert, and on every update through
            // FillParametersUpdate, so the values read from the row are never sent back.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Nome);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key goes first, then the same four insert values (Nome, PC, USR, deleted), five
            // values in all.
            Parameters.Add(TabelaPrecoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A new instance has TabelaPrecoID 0, so it reports that it cannot be deleted.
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
}
