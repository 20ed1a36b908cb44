/*
 * Maps one tblBLogTerminal row between a data reader and ordered parameter lists; for refTerminal,
 * the row records an Online flag and an Erro text. Only Erro is null-checked on read. Writing
 * stamps PC and USR from Database and emits six values in the order FillProperties and FillTypes
 * give. Updates place BLogTerminalID before those values.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblBLogTerminal (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblBLogTerminal : DBEntityBase<Sige3Database>
    {
        protected tblBLogTerminal()
        {
        }

        protected tblBLogTerminal(Sige3Database database) : base(database)
        {
        }

        public long BLogTerminalID { get; set; }
        public long refTerminal { get; set; }
        public bool Online { get; set; }
        public string Erro { get; set; }
        public long PC { get; set; }
        public long USR { get; set; }
        public DateTime UPD { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return BLogTerminalID; }
            set { BLogTerminalID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            BLogTerminalID = dr.GetInt64(dr.GetOrdinal("BLogTerminalID"));
            refTerminal = dr.GetInt64(dr.GetOrdinal("refTerminal"));
            // Online is read with GetBoolean and without a null check.
            Online = dr.GetBoolean(dr.GetOrdinal("Online"));
            // A NULL Erro becomes null rather than an empty string.
            Erro = dr.IsDBNull(dr.GetOrdinal("Erro")) ? null : dr.GetString(dr.GetOrdinal("Erro"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refTerminal);
            // Online is added as a bool and Erro as it is, possibly null, matching typeof(bool)
            // and typeof(string) in FillTypes.
            Parameters.Add(Online);
            Parameters.Add(Erro);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // With ID 5, the update list is 5 followed by the six insert values.
            Parameters.Add(BLogTerminalID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refTerminal", "Online", "Erro", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(bool), typeof(string), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // DisplayName is the ID as text, for example "5".
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A new instance with ID 0 cannot be deleted.
            return ID != 0;
        }

        public override bool NoError
        {
            get { return true; }
        }

        public override string ErrorMsg()
        {
            // Always returns an empty string, consistent with NoError always being true.
            return "";
        }
    }
}
