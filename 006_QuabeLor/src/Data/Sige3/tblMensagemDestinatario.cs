/*
 * Maps one row of the tblMensagemDestinatario table to an object and back. InitFromReader copies
 * each column, found by name, into a property. FillParametersInsert and FillParametersUpdate turn
 * the properties into an ordered parameter list whose positions line up with the names in
 * FillProperties and the types in FillTypes. Every write first replaces PC and USR with the values
 * returned by Database.GetPC and Database.GetUSR, so values loaded from the reader are not sent
 * back. The remaining members give the base class a display name and the update and delete checks.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblMensagemDestinatario (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblMensagemDestinatario : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblMensagemDestinatario
    {
        protected tblMensagemDestinatario()
        {
        }

        protected tblMensagemDestinatario(Sige3Database database) : base(database)
        {
        }

        public DateTime HoraRecepcao { get; set; }
        public override long ID { get; set; }
        public long PC { get; set; }
        public long refDestinatario { get; set; }
        public long refMensagemEstado { get; set; }
        public long refMensagemID { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// Explicit interface view of deleted as a plain int. Reading casts the enum to its number.
        /// Writing casts any int back without a range check, so a value with no named Deleteds
        /// member is kept as it is.
        /// </summary>
        int global::QuabeLor.Business.ItblMensagemDestinatario.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        /// <summary>
        /// Columns are looked up by name, so their order in the result set does not matter, and
        /// none of them is checked for NULL. UPD is filled here but appears in none of the write
        /// lists.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            HoraRecepcao = dr.GetDateTime(dr.GetOrdinal("HoraRecepcao"));
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            refDestinatario = dr.GetInt64(dr.GetOrdinal("refDestinatario"));
            refMensagemEstado = dr.GetInt64(dr.GetOrdinal("refMensagemEstado"));
            refMensagemID = dr.GetInt64(dr.GetOrdinal("refMensagemID"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Overwrites PC and USR on the object before they are added, so whatever the caller
            // set is lost. Because FillParametersUpdate calls this method, updates restamp both
            // fields as well.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // ID and UPD are not sent. That leaves seven values: HoraRecepcao, PC,
            // refDestinatario, refMensagemEstado, refMensagemID, USR and deleted as an int.
            Parameters.Add(HoraRecepcao);
            Parameters.Add(PC);
            Parameters.Add(refDestinatario);
            Parameters.Add(refMensagemEstado);
            Parameters.Add(refMensagemID);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // ID goes first, followed by the seven insert values, for eight parameters in all; ID
            // 42 gives [42, HoraRecepcao, PC, refDestinatario, refMensagemEstado, refMensagemID,
            // USR, deleted].
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "HoraRecepcao", "PC", "refDestinatario", "refMensagemEstado", "refMensagemID", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(DateTime), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(int) });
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
            // Inserts never send ID, so a new object keeps the default 0 and reports false until
            // an ID is loaded or set.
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
