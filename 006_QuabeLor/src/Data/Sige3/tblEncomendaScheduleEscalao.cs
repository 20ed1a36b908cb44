/*
 * Maps a tblEncomendaScheduleEscalao row onto an entity. The row links refEncomendaScheduleProduto
 * and refEscalao with a decimal Preco and the NeedReuqrimento flag. InitFromReader reads by name
 * and turns NULL references, PC and USR into 0. The Fill methods stamp PC and USR from the
 * database and emit values in the order of the name and type lists, with the key added in front
 * for updates.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblEncomendaScheduleEscalao (padrão em tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblEncomendaScheduleEscalao : DBEntityBase<Sige3Database>
    {
        protected tblEncomendaScheduleEscalao()
        {
        }

        protected tblEncomendaScheduleEscalao(Sige3Database database) : base(database)
        {
        }

        public long EncomendaScheduleEscalaoID { get; set; }
        public long refEncomendaScheduleProduto { get; set; }
        public long refEscalao { get; set; }
        public decimal Preco { get; set; }
        public bool NeedReuqrimento { get; set; }
        public override Deleteds deleted { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }

        public override long ID
        {
            get { return EncomendaScheduleEscalaoID; }
            set { EncomendaScheduleEscalaoID = value; }
        }

        /// <summary>
        /// Both references, PC and USR read as 0 when NULL, so after loading a 0 can't be told
        /// apart from NULL. Preco, NeedReuqrimento, UPD and deleted are read directly. The method
        /// always returns true.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            EncomendaScheduleEscalaoID = dr.GetInt64(dr.GetOrdinal("EncomendaScheduleEscalaoID"));
            refEncomendaScheduleProduto = dr.IsDBNull(dr.GetOrdinal("refEncomendaScheduleProduto")) ? 0 : dr.GetInt64(dr.GetOrdinal("refEncomendaScheduleProduto"));
            refEscalao = dr.IsDBNull(dr.GetOrdinal("refEscalao")) ? 0 : dr.GetInt64(dr.GetOrdinal("refEscalao"));
            Preco = dr.GetDecimal(dr.GetOrdinal("Preco"));
            NeedReuqrimento = dr.GetBoolean(dr.GetOrdinal("NeedReuqrimento"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            PC = dr.IsDBNull(dr.GetOrdinal("PC")) ? 0 : dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.IsDBNull(dr.GetOrdinal("USR")) ? 0 : dr.GetInt64(dr.GetOrdinal("USR"));
            return true;
        }

        /// <summary>
        /// Seven values: refEncomendaScheduleProduto, refEscalao, Preco, NeedReuqrimento, deleted,
        /// PC, USR. A reference loaded as 0 from NULL is written back as 0, not NULL. PC and USR
        /// come from Database, and UPD is not sent.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refEncomendaScheduleProduto);
            Parameters.Add(refEscalao);
            Parameters.Add(Preco);
            Parameters.Add(NeedReuqrimento);
            Parameters.Add((int)deleted);
            Parameters.Add(PC);
            Parameters.Add(USR);
        }

        /// <summary>
        /// The key comes first, for eight parameters in all.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(EncomendaScheduleEscalaoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refEncomendaScheduleProduto", "refEscalao", "Preco", "NeedReuqrimento", "deleted", "PC", "USR" });
        }

        /// <summary>
        /// long, long, decimal, bool, int, long, long: the same order as FillProperties and
        /// FillParametersInsert.
        /// </summary>
        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(decimal), typeof(bool), typeof(int), typeof(long), typeof(long) });
        }

        /// <summary>
        /// Reads the key field directly, which is the same value ID returns, e.g. ID 42 displays as
        /// "42".
        /// </summary>
        public override string DisplayName
        {
            get { return EncomendaScheduleEscalaoID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        /// <summary>
        /// Returns false when ID is 0.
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
