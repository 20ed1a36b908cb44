/*
 * Maps one corRedeCan row: a Nome, a refPosto, EthernetIP and EthernetPort, SerialPorta and
 * SerialConfig, NetID and Tipo. InitFromReader loads it by column name, and the save methods
 * produce positional values that must follow the eleven-name order in FillProperties and the
 * matching FillTypes. ID forwards to RedeCanID, which update places before the insert values.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela corRedeCan (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class corRedeCan : DBEntityBase<Sige3Database>, global::QuabeLor.Business.IcorRedeCan
    {
        protected corRedeCan()
        {
        }

        protected corRedeCan(Sige3Database database) : base(database)
        {
        }

        public string EthernetIP { get; set; }
        public int EthernetPort { get; set; }
        public int NetID { get; set; }
        public string Nome { get; set; }
        public long PC { get; set; }
        public long RedeCanID { get; set; }
        public long refPosto { get; set; }
        public int SerialConfig { get; set; }
        public string SerialPorta { get; set; }
        public int Tipo { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        int global::QuabeLor.Business.IcorRedeCan.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        /// <summary>
        /// Aliases RedeCanID, so the base class's key and this table's key cannot diverge.
        /// </summary>
        public override long ID
        {
            get { return RedeCanID; }
            set { RedeCanID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // EthernetIP, Nome and SerialPorta may be null. EthernetPort, NetID, SerialConfig and
            // Tipo are read as ints with no DBNull test.
            EthernetIP = dr.IsDBNull(dr.GetOrdinal("EthernetIP")) ? null : dr.GetString(dr.GetOrdinal("EthernetIP"));
            EthernetPort = dr.GetInt32(dr.GetOrdinal("EthernetPort"));
            NetID = dr.GetInt32(dr.GetOrdinal("NetID"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            RedeCanID = dr.GetInt64(dr.GetOrdinal("RedeCanID"));
            refPosto = dr.GetInt64(dr.GetOrdinal("refPosto"));
            SerialConfig = dr.GetInt32(dr.GetOrdinal("SerialConfig"));
            SerialPorta = dr.IsDBNull(dr.GetOrdinal("SerialPorta")) ? null : dr.GetString(dr.GetOrdinal("SerialPorta"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten with the Database values, so calling this also changes
            // the entity's own fields.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // All eleven values are always sent whatever the Tipo, and null strings are added as
            // null.
            Parameters.Add(EthernetIP);
            Parameters.Add(EthernetPort);
            Parameters.Add(NetID);
            Parameters.Add(Nome);
            Parameters.Add(PC);
            Parameters.Add(refPosto);
            Parameters.Add(SerialConfig);
            Parameters.Add(SerialPorta);
            Parameters.Add(Tipo);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Twelve values: RedeCanID, then the eleven insert values.
            Parameters.Add(RedeCanID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "EthernetIP", "EthernetPort", "NetID", "Nome", "PC", "refPosto", "SerialConfig", "SerialPorta", "Tipo", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Types pair with the names by position: EthernetIP string, EthernetPort int, NetID
            // int, Nome string, PC long, refPosto long, SerialConfig int, SerialPorta string, Tipo
            // int, USR long, deleted int.
            tipos.AddRange(new[] { typeof(string), typeof(int), typeof(int), typeof(string), typeof(long), typeof(long), typeof(int), typeof(string), typeof(int), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Null when Nome was DBNull.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Only a nonzero RedeCanID allows deletion.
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
