/*
 * Maps one row of tblRefeicaoAgendaExcepcao onto properties and back into parameter lists, and
 * exposes the row through the ItblRefeicaoAgendaExcepcao interface. The row holds the
 * refRefeicaoAgenda, refRefeicaoRegra and refEscalao references and the Activo flag.
 * InitFromReader reads by column name, and FillParametersInsert emits seven values.
 * FillParametersUpdate puts ID in front of them, and FillProperties and FillTypes describe the
 * seven in the same order. PC and USR are refreshed from the Database on every write, while UPD is
 * only read.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblRefeicaoAgendaExcepcao (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblRefeicaoAgendaExcepcao : DBEntityBase<Sige3Database>, global::QuabeLor.Business.Refeicoes.ItblRefeicaoAgendaExcepcao
    {
        protected tblRefeicaoAgendaExcepcao()
        {
        }

        protected tblRefeicaoAgendaExcepcao(Sige3Database database) : base(database)
        {
        }

        public bool Activo { get; set; }
        public override long ID { get; set; }
        public long PC { get; set; }
        public long refEscalao { get; set; }
        public long refRefeicaoAgenda { get; set; }
        public long refRefeicaoRegra { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            Activo = dr.GetBoolean(dr.GetOrdinal("Activo"));
            // ID is an auto-property kept in the column named ID; it is read here but sent only as
            // the first update parameter.
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            refEscalao = dr.GetInt64(dr.GetOrdinal("refEscalao"));
            refRefeicaoAgenda = dr.GetInt64(dr.GetOrdinal("refRefeicaoAgenda"));
            refRefeicaoRegra = dr.GetInt64(dr.GetOrdinal("refRefeicaoRegra"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Because PC and USR are overwritten here, a caller cannot choose them, either on
            // insert or, through FillParametersUpdate, on update.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Activo);
            Parameters.Add(PC);
            Parameters.Add(refEscalao);
            Parameters.Add(refRefeicaoAgenda);
            Parameters.Add(refRefeicaoRegra);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // For a row with ID 5, the update list is 5, Activo, PC, refEscalao,
            // refRefeicaoAgenda, refRefeicaoRegra, USR and then deleted.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Activo", "PC", "refEscalao", "refRefeicaoAgenda", "refRefeicaoRegra", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Activo is the only bool and is sent as a bool; deleted is sent as its int cast.
            tipos.AddRange(new[] { typeof(bool), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(int) });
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
