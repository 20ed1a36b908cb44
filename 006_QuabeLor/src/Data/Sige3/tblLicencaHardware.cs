/*
 * Maps one tblLicencaHardware row, a key text with a hardware type, to properties and back.
 * InitFromReader reads each column by name. The write methods build positional parameter lists,
 * and FillProperties with FillTypes describe the same five values in order. Writes take PC and USR
 * from the bound Database first.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblLicencaHardware (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblLicencaHardware : DBEntityBase<Sige3Database>
    {
        protected tblLicencaHardware()
        {
        }

        protected tblLicencaHardware(Sige3Database database) : base(database)
        {
        }

        public long LicencaHardwareID { get; set; }
        public string Chave { get; set; }
        public global::QuabeLor.Hardware.HardwareTipos HardwareTipo { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return LicencaHardwareID; }
            set { LicencaHardwareID = value; }
        }

        /// <summary>
        /// HardwareTipo is stored as an int and cast to the HardwareTipos enum. Chave is the only
        /// column checked for NULL.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            LicencaHardwareID = dr.GetInt64(dr.GetOrdinal("LicencaHardwareID"));
            Chave = dr.IsDBNull(dr.GetOrdinal("Chave")) ? null : dr.GetString(dr.GetOrdinal("Chave"));
            HardwareTipo = (global::QuabeLor.Hardware.HardwareTipos)dr.GetInt32(dr.GetOrdinal("HardwareTipo"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// Both enums, HardwareTipo and deleted, are sent as int, the same form InitFromReader
        /// casts from. PC and USR overwrite any values the caller set.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Chave);
            Parameters.Add((int)HardwareTipo);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// The key comes first, then the five insert values.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(LicencaHardwareID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Chave", "HardwareTipo", "PC", "USR", "deleted" });
        }

        /// <summary>
        /// HardwareTipo is declared here as int, not as its enum type, matching the value actually
        /// sent.
        /// </summary>
        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(int), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Chave is not used for display; the key text is shown instead.
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // ID 0 marks an unsaved row, which cannot be deleted.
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
