/*
 * Maps a tblChuveiroGateWay row to an object and back. The row holds a Descricao, an IP text, an
 * integer Porto and TimeOut, and belongs to a refChuveiroZona. InitFromReader loads the row, and
 * FillParametersInsert and FillParametersUpdate give ordered values. FillProperties and FillTypes
 * list the names and types at the same positions. PC and USR are stamped from Database on each
 * save, and UPD is only read.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblChuveiroGateWay (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblChuveiroGateWay : DBEntityBase<Sige3Database>
    {
        protected tblChuveiroGateWay()
        {
        }

        protected tblChuveiroGateWay(Sige3Database database) : base(database)
        {
        }

        public long ChuveiroGateWayID { get; set; }
        public string Descricao { get; set; }
        /// <summary>
        /// IP is kept as plain text, and nothing here parses or checks its format.
        /// </summary>
        public string IP { get; set; }
        public int Porto { get; set; }
        public int TimeOut { get; set; }
        public long refChuveiroZona { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return ChuveiroGateWayID; }
            set { ChuveiroGateWayID = value; }
        }

        /// <summary>
        /// Descricao and IP may be NULL and then become null strings. Porto, TimeOut and the
        /// remaining columns are read without a DBNull check.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ChuveiroGateWayID = dr.GetInt64(dr.GetOrdinal("ChuveiroGateWayID"));
            Descricao = dr.IsDBNull(dr.GetOrdinal("Descricao")) ? null : dr.GetString(dr.GetOrdinal("Descricao"));
            IP = dr.IsDBNull(dr.GetOrdinal("IP")) ? null : dr.GetString(dr.GetOrdinal("IP"));
            Porto = dr.GetInt32(dr.GetOrdinal("Porto"));
            TimeOut = dr.GetInt32(dr.GetOrdinal("TimeOut"));
            refChuveiroZona = dr.GetInt64(dr.GetOrdinal("refChuveiroZona"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// Eight values are added, Descricao first and deleted last as an int. ChuveiroGateWayID
        /// and UPD are not sent.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Descricao);
            Parameters.Add(IP);
            Parameters.Add(Porto);
            Parameters.Add(TimeOut);
            Parameters.Add(refChuveiroZona);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// Update parameters are the key followed by the eight insert values, nine in all.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(ChuveiroGateWayID);
            FillParametersInsert(Parameters);
        }

        /// <summary>
        /// Index by index, these names match FillTypes and the insert values. For example, index 2
        /// is Porto, typed int.
        /// </summary>
        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Descricao", "IP", "Porto", "TimeOut", "refChuveiroZona", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(int), typeof(int), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        /// <summary>
        /// Shows Descricao, which is null when that column was NULL.
        /// </summary>
        public override string DisplayName
        {
            get { return Descricao; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        /// <summary>
        /// An object whose ID is 0 cannot be deleted.
        /// </summary>
        public override bool CanDelete()
        {
            return ID != 0;
        }

        /// <summary>
        /// No validation is done: NoError is always true, with an empty ErrorMsg.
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
