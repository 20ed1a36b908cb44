/*
 * Maps one tblListagemZ row, a number and a date with post and operator references, to properties
 * and back. InitFromReader reads each column by name. The write methods build positional parameter
 * lists, and FillProperties with FillTypes list the same seven values in the same order. PC and
 * USR are taken from the bound Database on each write.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblListagemZ (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblListagemZ : DBEntityBase<Sige3Database>
    {
        protected tblListagemZ()
        {
        }

        protected tblListagemZ(Sige3Database database) : base(database)
        {
        }

        public long ListagemZID { get; set; }
        public int Num { get; set; }
        public DateTime Data { get; set; }
        public long refPosto { get; set; }
        public long refOperador { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return ListagemZID; }
            set { ListagemZID = value; }
        }

        /// <summary>
        /// No column is checked for NULL here. Every value, including Num and Data, is read
        /// directly.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ListagemZID = dr.GetInt64(dr.GetOrdinal("ListagemZID"));
            Num = dr.GetInt32(dr.GetOrdinal("Num"));
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            refPosto = dr.GetInt64(dr.GetOrdinal("refPosto"));
            refOperador = dr.GetInt64(dr.GetOrdinal("refOperador"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// PC and USR are replaced before they are added, so any value set by the caller is lost.
        /// The order is Num, Data, refPosto, refOperador, PC, USR, deleted.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Num);
            Parameters.Add(Data);
            Parameters.Add(refPosto);
            Parameters.Add(refOperador);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// The key is prepended, giving eight parameters in all.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(ListagemZID);
            FillParametersInsert(Parameters);
        }

        /// <summary>
        /// UPD is not listed, so it is read from rows but never written from this class.
        /// </summary>
        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Num", "Data", "refPosto", "refOperador", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(int), typeof(DateTime), typeof(long), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows the key, for example "7" for ID 7.
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Refused for ID 0, the value an unsaved row keeps.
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
