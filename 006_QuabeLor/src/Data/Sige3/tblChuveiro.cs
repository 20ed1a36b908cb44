/*
 * Maps a tblChuveiro row, a Numero attached to a refChuveiroControlador, to an object and back.
 * InitFromReader loads the row, and FillParametersInsert and FillParametersUpdate build ordered
 * values. FillProperties and FillTypes list the names and types of those values in the same order.
 * PC and USR are stamped from Database on each save, and UPD is only read.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblChuveiro (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblChuveiro : DBEntityBase<Sige3Database>
    {
        protected tblChuveiro()
        {
        }

        protected tblChuveiro(Sige3Database database) : base(database)
        {
        }

        public long ChuveiroID { get; set; }
        public int Numero { get; set; }
        public long refChuveiroControlador { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID is another name for ChuveiroID; both refer to the same stored value.
        /// </summary>
        public override long ID
        {
            get { return ChuveiroID; }
            set { ChuveiroID = value; }
        }

        /// <summary>
        /// No column is checked for DBNull, and deleted is converted from its integer column.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ChuveiroID = dr.GetInt64(dr.GetOrdinal("ChuveiroID"));
            Numero = dr.GetInt32(dr.GetOrdinal("Numero"));
            refChuveiroControlador = dr.GetInt64(dr.GetOrdinal("refChuveiroControlador"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// Five values go in this order: Numero, refChuveiroControlador, PC, USR, then deleted as
        /// an int. ChuveiroID and UPD are left out.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Numero);
            Parameters.Add(refChuveiroControlador);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// Update parameters are ChuveiroID followed by the five insert values, giving [ChuveiroID,
        /// Numero, refChuveiroControlador, PC, USR, deleted].
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(ChuveiroID);
            FillParametersInsert(Parameters);
        }

        /// <summary>
        /// The names and the FillTypes entries line up with FillParametersInsert by position:
        /// Numero is int, the next three are long, and deleted is int.
        /// </summary>
        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Numero", "refChuveiroControlador", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(int), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        /// <summary>
        /// ID 0, the default before a key is set, blocks deletion.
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
