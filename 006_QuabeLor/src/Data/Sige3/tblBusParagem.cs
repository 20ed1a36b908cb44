/*
 * Maps one row of tblBusParagem, which holds a designation and a deleted state, to and from the
 * database. InitFromReader reads ID, Designacao and deleted by name. Insert sends Designacao and
 * deleted in the order that FillProperties and FillTypes list them, and update puts ID in front.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblBusParagem (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblBusParagem : DBEntityBase<Sige3Database>
    {
        protected tblBusParagem()
        {
        }

        protected tblBusParagem(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public string Designacao { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            // A database null in Designacao becomes a null string; the other two columns are read
            // directly.
            Designacao = dr.IsDBNull(dr.GetOrdinal("Designacao")) ? null : dr.GetString(dr.GetOrdinal("Designacao"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Two values, Designacao then deleted as an int, which matches FillTypes' string and
            // int.
            Parameters.Add(Designacao);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // For key 3 the update list is 3, Designacao, deleted.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Designacao", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(int) });
        }

        public override string DisplayName
        {
            // DisplayName returns null when Designacao is null.
            get { return Designacao; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Deletion is refused while ID is still 0.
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
