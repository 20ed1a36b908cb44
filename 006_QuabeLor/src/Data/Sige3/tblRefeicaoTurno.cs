/*
 * Maps one meal shift row, exposed through ItblRefeicaoTurno: a name with start and end DateTime
 * values. InitFromReader loads it by column name. Writes send four positional values in the order
 * that FillProperties and FillTypes list, with ID put in front on update. No PC or USR is stamped,
 * so the values go out as set.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblRefeicaoTurno (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblRefeicaoTurno : DBEntityBase<Sige3Database>, global::QuabeLor.Business.Refeicoes.ItblRefeicaoTurno
    {
        protected tblRefeicaoTurno()
        {
        }

        protected tblRefeicaoTurno(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public string Nome { get; set; }
        public DateTime Inicio { get; set; }
        public DateTime Fim { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            // Nome becomes null for a NULL column, while Inicio, Fim, ID and deleted are read with
            // no NULL check.
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            Inicio = dr.GetDateTime(dr.GetOrdinal("Inicio"));
            Fim = dr.GetDateTime(dr.GetOrdinal("Fim"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            Parameters.Add(Nome);
            Parameters.Add(Inicio);
            Parameters.Add(Fim);
            // deleted is sent as its int value.
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // An update sends five values: ID, then the four insert values.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "Inicio", "Fim", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // A string, two DateTimes and an int, one per insert value.
            tipos.AddRange(new[] { typeof(string), typeof(DateTime), typeof(DateTime), typeof(int) });
        }

        public override string DisplayName
        {
            // Null when Nome is null.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Only a nonzero ID allows deletion.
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
