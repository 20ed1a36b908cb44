/*
 * Maps one row of the student table to an object and back, and exposes it through ItblAluno. A
 * student points to a class and to up to three users: guardian, mother and father. InitFromReader
 * reads the row. FillParametersInsert and FillParametersUpdate build the save lists, and
 * FillProperties and FillTypes give the matching names and types. A bool Deleted property wraps
 * the Deleteds value for callers that only need yes or no.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblAluno (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblAluno : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblAluno
    {
        protected tblAluno()
        {
        }

        protected tblAluno(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// The key is a plain auto-property read from a column named ID, not a separate AlunoID
        /// field as in the other tables.
        /// </summary>
        public override long ID { get; set; }
        public long PC { get; set; }
        public long refTurma { get; set; }
        public long refUtilizadorEncarregado { get; set; }
        public long refUtilizadorMae { get; set; }
        public long refUtilizadorPai { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// Any deleted value other than Ok reads as true. Setting true stores Deleteds.Deleted and
        /// false stores Ok, so a round trip through this property can replace another non-Ok value
        /// with Deleted.
        /// </summary>
        public bool Deleted
        {
            get { return deleted != Deleteds.Ok; }
            set { deleted = (value ? Deleteds.Deleted : Deleteds.Ok); }
        }

        /// <summary>
        /// All columns are read directly, with no DBNull checks. The three user references are read
        /// as 64-bit values.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            refTurma = dr.GetInt64(dr.GetOrdinal("refTurma"));
            refUtilizadorEncarregado = dr.GetInt64(dr.GetOrdinal("refUtilizadorEncarregado"));
            refUtilizadorMae = dr.GetInt64(dr.GetOrdinal("refUtilizadorMae"));
            refUtilizadorPai = dr.GetInt64(dr.GetOrdinal("refUtilizadorPai"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// Seven values with PC first: PC, refTurma, refUtilizadorEncarregado, refUtilizadorMae,
        /// refUtilizadorPai, USR, deleted. PC and USR are reset from the database before they are
        /// added.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(PC);
            Parameters.Add(refTurma);
            Parameters.Add(refUtilizadorEncarregado);
            Parameters.Add(refUtilizadorMae);
            Parameters.Add(refUtilizadorPai);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// Eight values: ID, then the seven insert values.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        /// <summary>
        /// PC is first here, matching the insert order; FillTypes gives six longs then an int for
        /// these seven names.
        /// </summary>
        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "PC", "refTurma", "refUtilizadorEncarregado", "refUtilizadorMae", "refUtilizadorPai", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(int) });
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
        /// A student not yet saved has ID 0 and cannot be deleted.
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
