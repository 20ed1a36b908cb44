/*
 * Maps one logVending row. ID is a plain auto-property loaded from the logVendingID column, so
 * there is no separately named key property. InitFromReader reads eight columns. The insert
 * parameters, FillProperties and FillTypes list the same six values in the same order, and
 * FillParametersUpdate puts ID in front of them. PC and USR are reset from the database object on
 * every insert or update.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela logVending: the log of the vending machines and copiers (an event with its date and machine) (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class logVending : DBEntityBase<Sige3Database>
    {
        protected logVending()
        {
        }

        protected logVending(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Holds the key read from logVendingID and sent first on update. It is 0 until loaded or
        /// assigned.
        /// </summary>
        public override long ID { get; set; }
        public long refVending { get; set; }
        public DateTime Data { get; set; }
        public string Evento { get; set; }
        public long PC { get; set; }
        public long USR { get; set; }
        public DateTime UPD { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("logVendingID"));
            refVending = dr.GetInt64(dr.GetOrdinal("refVending"));
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            // Evento is the only column checked for NULL, which becomes null.
            Evento = dr.IsDBNull(dr.GetOrdinal("Evento")) ? null : dr.GetString(dr.GetOrdinal("Evento"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // These are taken from the database object each time, overwriting any value a caller
            // set. The update path runs this too.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refVending);
            Parameters.Add(Data);
            Parameters.Add(Evento);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The six insert values follow the key, seven parameters in total.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refVending", "Data", "Evento", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(DateTime), typeof(string), typeof(long), typeof(long), typeof(int) });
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
            // An ID of 0, the default for a new object, blocks delete.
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
