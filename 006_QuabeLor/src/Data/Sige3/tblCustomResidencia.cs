/*
 * Maps one tblCustomResidencia row, with a name and audit columns, to an object and back again.
 * InitFromReader reads the columns by name, and only Nome may be null. The write methods give
 * Nome, PC, USR and deleted in the same order as FillProperties and FillTypes. Each write takes PC
 * and USR from the database.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblCustomResidencia (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblCustomResidencia : DBEntityBase<Sige3Database>
    {
        protected tblCustomResidencia()
        {
        }

        protected tblCustomResidencia(Sige3Database database) : base(database)
        {
        }

        public long CustomResidenciaID { get; set; }
        public string Nome { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return CustomResidenciaID; }
            set { CustomResidenciaID = value; }
        }

        /// <summary>
        /// Only Nome is checked for DBNull. The other columns are read directly, and the method
        /// always returns true.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            CustomResidenciaID = dr.GetInt64(dr.GetOrdinal("CustomResidenciaID"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// The value order Nome, PC, USR, deleted must match FillProperties and FillTypes position
        /// by position. UPD and the ID are not sent.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten on the object before they are added, on updates as well.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Nome);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The ID goes in front of the four insert values, making five values for an update.
            Parameters.Add(CustomResidenciaID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Returns null when Nome was read as DBNull.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Returns false while ID is 0, as it is on a freshly constructed object.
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
