/*
 * Maps one row of tblRefeicaoAgendaRefeitorio, which pairs a refRefeicaoAgenda with a
 * refRefeitorio, onto properties and back into parameter lists, and exposes the row through the
 * ItblRefeicaoAgendaRefeitorio interface. The table has no audit columns, so writes carry only the
 * two references and the deleted value.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblRefeicaoAgendaRefeitorio (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblRefeicaoAgendaRefeitorio : DBEntityBase<Sige3Database>, global::QuabeLor.Business.Refeicoes.ItblRefeicaoAgendaRefeitorio
    {
        protected tblRefeicaoAgendaRefeitorio()
        {
        }

        protected tblRefeicaoAgendaRefeitorio(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public long refRefeicaoAgenda { get; set; }
        public long refRefeitorio { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // All four columns are read without a NULL check.
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            refRefeicaoAgenda = dr.GetInt64(dr.GetOrdinal("refRefeicaoAgenda"));
            refRefeitorio = dr.GetInt64(dr.GetOrdinal("refRefeitorio"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // An insert sends three values; FillProperties and FillTypes describe exactly these
            // three, in this order.
            Parameters.Add(refRefeicaoAgenda);
            Parameters.Add(refRefeitorio);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // For example, updating row 12 with refRefeicaoAgenda 3 and refRefeitorio 7 sends 12,
            // 3, 7 and the int of deleted: four values against three listed names.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refRefeicaoAgenda", "refRefeitorio", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(int) });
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
            // An unsaved object keeps the default ID of 0 and so cannot be deleted.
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
