/*
 * Maps one tblSalaTurma row between a data reader and stored-procedure argument lists.
 * InitFromReader copies the columns by name into the properties. FillParametersInsert builds the
 * ordered argument list, and FillParametersUpdate puts the key in front of that list.
 * FillProperties and FillTypes describe the same columns in the same order as the insert
 * arguments.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblSalaTurma (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblSalaTurma : DBEntityBase<Sige3Database>
    {
        protected tblSalaTurma()
        {
        }

        protected tblSalaTurma(Sige3Database database) : base(database)
        {
        }

        public long SalaTurmaID { get; set; }
        public long refSala { get; set; }
        public long refTurma { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return SalaTurmaID; }
            set { SalaTurmaID = value; }
        }

        /// <summary>
        /// Every column is read without a null check, so the result set is expected to carry all
        /// seven columns under these names.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            SalaTurmaID = dr.GetInt64(dr.GetOrdinal("SalaTurmaID"));
            refSala = dr.GetInt64(dr.GetOrdinal("refSala"));
            refTurma = dr.GetInt64(dr.GetOrdinal("refTurma"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// PC and USR are overwritten from Database before they are added, so values set by the
        /// caller never reach the procedure, and UPD is not sent at all. The order is refSala,
        /// refTurma, PC, USR, then deleted as an int.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refSala);
            Parameters.Add(refTurma);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key goes first, so an update sends six values: SalaTurmaID and then the five
            // insert values. This call also refreshes PC and USR on the object.
            Parameters.Add(SalaTurmaID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // Names pair by index with FillTypes and follow the insert order; deleted is typed int
            // because it is sent as its integer value.
            propriedades.AddRange(new[] { "refSala", "refTurma", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(long), typeof(int) });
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
        /// A record whose ID is still 0 cannot be deleted.
        /// </summary>
        public override bool CanDelete()
        {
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
