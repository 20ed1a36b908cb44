/*
 * Holds one row of tblAcessoTerminal, whose key is TerminalID. The row carries references to an
 * access point, CanCard and Ethernet networks, a refeitorio and an MxReader, plus the ints Tipo
 * and Valor and audit fields. InitFromReader reads by name. FillParametersInsert, FillProperties
 * and FillTypes describe the same ten columns at matching positions. It also implements
 * ItblAcessoTerminal, with an int view of deleted.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblAcessoTerminal (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblAcessoTerminal : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblAcessoTerminal
    {
        protected tblAcessoTerminal()
        {
        }

        protected tblAcessoTerminal(Sige3Database database) : base(database)
        {
        }

        public long PC { get; set; }
        public long refAcessoPonto { get; set; }
        public long refRedeCanCard { get; set; }
        public long refRedeEthernet { get; set; }
        public long refRefeitorio { get; set; }
        /// <summary>
        /// TerminalID is the key behind ID. It is read from the row but never added to the insert
        /// list.
        /// </summary>
        public long TerminalID { get; set; }
        /// <summary>
        /// Tipo and Valor are plain ints here, not enums, so they need no cast in either direction.
        /// </summary>
        public int Tipo { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public int Valor { get; set; }
        public long refMxReader { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// Exposes deleted to the interface as its int code and casts an int back to Deleteds on
        /// set.
        /// </summary>
        int global::QuabeLor.Business.ItblAcessoTerminal.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        public override long ID
        {
            get { return TerminalID; }
            set { TerminalID = value; }
        }

        /// <summary>
        /// TerminalID sits in the middle of the reads. That is harmless, because every column is
        /// looked up by name rather than by position.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            refAcessoPonto = dr.GetInt64(dr.GetOrdinal("refAcessoPonto"));
            refRedeCanCard = dr.GetInt64(dr.GetOrdinal("refRedeCanCard"));
            refRedeEthernet = dr.GetInt64(dr.GetOrdinal("refRedeEthernet"));
            refRefeitorio = dr.GetInt64(dr.GetOrdinal("refRefeitorio"));
            TerminalID = dr.GetInt64(dr.GetOrdinal("TerminalID"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            Valor = dr.GetInt32(dr.GetOrdinal("Valor"));
            refMxReader = dr.GetInt64(dr.GetOrdinal("refMxReader"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Stamps PC and USR from the database, replacing the values read from the row.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(PC);
            Parameters.Add(refAcessoPonto);
            Parameters.Add(refRedeCanCard);
            Parameters.Add(refRedeEthernet);
            Parameters.Add(refRefeitorio);
            Parameters.Add(Tipo);
            Parameters.Add(USR);
            Parameters.Add(Valor);
            Parameters.Add(refMxReader);
            // deleted is sent as an int, which matches the final typeof(int) in FillTypes.
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// An update sends TerminalID first, then the ten insert values, for 11 values.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(TerminalID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // Same ten names, in the same order, as FillParametersInsert; for example, Tipo is the
            // sixth entry in all three lists.
            propriedades.AddRange(new[] { "PC", "refAcessoPonto", "refRedeCanCard", "refRedeEthernet", "refRefeitorio", "Tipo", "USR", "Valor", "refMxReader", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(int), typeof(long), typeof(int), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows the key as text, for example "15" for TerminalID 15.
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Deletion is refused only when ID is 0.
            return ID != 0;
        }

        /// <summary>
        /// NoError and ErrorMsg always report success with an empty message.
        /// </summary>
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
