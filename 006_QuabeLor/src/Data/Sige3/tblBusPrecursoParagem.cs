/*
 * Maps a tblBusPrecursoParagem row, which pairs a refPrecurso key with a refParagem key and an
 * Ordem number, to an entity and back. InitFromReader reads every column by name without DBNull
 * checks. FillParametersInsert, FillProperties and FillTypes list refPrecurso, refParagem, Ordem
 * and deleted in that order, and FillParametersUpdate puts ID in front.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblBusPrecursoParagem (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblBusPrecursoParagem : DBEntityBase<Sige3Database>
    {
        protected tblBusPrecursoParagem()
        {
        }

        protected tblBusPrecursoParagem(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public long refPrecurso { get; set; }
        public long refParagem { get; set; }
        public int Ordem { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            refPrecurso = dr.GetInt64(dr.GetOrdinal("refPrecurso"));
            refParagem = dr.GetInt64(dr.GetOrdinal("refParagem"));
            // Ordem is an int column, read with GetInt32 and declared as typeof(int) in FillTypes.
            Ordem = dr.GetInt32(dr.GetOrdinal("Ordem"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            Parameters.Add(refPrecurso);
            Parameters.Add(refParagem);
            Parameters.Add(Ordem);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // For ID 12, refPrecurso 3, refParagem 8 and Ordem 2, the update list becomes 12, 3,
            // 8, 2 followed by the int value of deleted.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refPrecurso", "refParagem", "Ordem", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // The last int is deleted, which is sent as its integer value rather than as the
            // Deleteds enum.
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(int), typeof(int) });
        }

        public override string DisplayName
        {
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // An ID of 0, the default of a new object, blocks deletion.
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
