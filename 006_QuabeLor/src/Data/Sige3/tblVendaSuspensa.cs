/*
 * Maps a tblVendaSuspensa row, a table number with a date and time, between a data reader and the
 * positional parameters the base class sends. ID is a plain override property, read from the ID
 * column and sent first on update. InitFromReader, FillParametersInsert, FillProperties and
 * FillTypes walk NumeroMesa, DataHora and deleted in the same order.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblVendaSuspensa: uma venda suspensa numa mesa (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblVendaSuspensa : DBEntityBase<Sige3Database>
    {
        protected tblVendaSuspensa()
        {
        }

        protected tblVendaSuspensa(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public int NumeroMesa { get; set; }
        public DateTime DataHora { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            NumeroMesa = dr.GetInt32(dr.GetOrdinal("NumeroMesa"));
            DataHora = dr.GetDateTime(dr.GetOrdinal("DataHora"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            Parameters.Add(NumeroMesa);
            Parameters.Add(DataHora);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // For ID 42 and table 5 the update list is 42, 5, DataHora, (int)deleted.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "NumeroMesa", "DataHora", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // The types int, DateTime and int must line up with NumeroMesa, DataHora and
            // (int)deleted in the parameter lists.
            tipos.AddRange(new[] { typeof(int), typeof(DateTime), typeof(int) });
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
            // A row whose ID is still 0 cannot be deleted, while CanUpdate allows every row.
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
