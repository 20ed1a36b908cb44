/*
 * Maps one tblSenha row between a data reader and stored-procedure argument lists. InitFromReader
 * copies its twelve data columns and the UPD stamp into the properties. FillParametersInsert sends
 * them back in a fixed order, and FillParametersUpdate sends the same list after the key.
 * FillProperties and FillTypes must keep the same order and count as the insert list.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblSenha (meal vouchers; escrita à mão, ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblSenha : DBEntityBase<Sige3Database>
    {
        protected tblSenha()
        {
        }

        protected tblSenha(Sige3Database database) : base(database)
        {
        }

        public long SenhaID { get; set; }
        public long refSenhaProcessamento { get; set; }
        public int SerieNum { get; set; }
        public string CodigoBarras { get; set; }
        public string Nome { get; set; }
        public decimal Valor { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime DataFim { get; set; }
        public bool IsDiaUnico { get; set; }
        public int Estado { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return SenhaID; }
            set { SenhaID = value; }
        }

        /// <summary>
        /// Only CodigoBarras and Nome are checked for NULL. Valor is read with GetDecimal, and the
        /// two dates, IsDiaUnico and Estado are read directly.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            SenhaID = dr.GetInt64(dr.GetOrdinal("SenhaID"));
            refSenhaProcessamento = dr.GetInt64(dr.GetOrdinal("refSenhaProcessamento"));
            SerieNum = dr.GetInt32(dr.GetOrdinal("SerieNum"));
            CodigoBarras = dr.IsDBNull(dr.GetOrdinal("CodigoBarras")) ? null : dr.GetString(dr.GetOrdinal("CodigoBarras"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            Valor = dr.GetDecimal(dr.GetOrdinal("Valor"));
            DataInicio = dr.GetDateTime(dr.GetOrdinal("DataInicio"));
            DataFim = dr.GetDateTime(dr.GetOrdinal("DataFim"));
            IsDiaUnico = dr.GetBoolean(dr.GetOrdinal("IsDiaUnico"));
            Estado = dr.GetInt32(dr.GetOrdinal("Estado"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten from Database first. The twelve values are sent in this
            // order: refSenhaProcessamento, SerieNum, CodigoBarras, Nome, Valor, DataInicio,
            // DataFim, IsDiaUnico, Estado, PC, USR, deleted as an int. The dates are always sent,
            // even when unset.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refSenhaProcessamento);
            Parameters.Add(SerieNum);
            Parameters.Add(CodigoBarras);
            Parameters.Add(Nome);
            Parameters.Add(Valor);
            Parameters.Add(DataInicio);
            Parameters.Add(DataFim);
            Parameters.Add(IsDiaUnico);
            Parameters.Add(Estado);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key comes first, so an update sends thirteen values, and the call also refreshes
            // PC and USR.
            Parameters.Add(SenhaID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // The names pair by index with FillTypes; for example, "Valor" at position 4 matches
            // typeof(decimal), and "IsDiaUnico" at position 7 matches typeof(bool).
            propriedades.AddRange(new[] { "refSenhaProcessamento", "SerieNum", "CodigoBarras", "Nome", "Valor", "DataInicio", "DataFim", "IsDiaUnico", "Estado", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(int), typeof(string), typeof(string), typeof(decimal), typeof(DateTime), typeof(DateTime), typeof(bool), typeof(int), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Nome may be null, so the display text may be null.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A record whose ID is still 0 cannot be deleted.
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
