/*
 * Maps one tblProcessamento row to an object and back: a Data date, an Inicio time, a Completo
 * flag and a Descricao. InitFromReader reads the columns by name. FillParametersInsert and
 * FillParametersUpdate build the ordered save arguments, and FillProperties and FillTypes must
 * mirror them. PC and USR are taken from the database on every save, and UPD is only read.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblProcessamento (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblProcessamento : DBEntityBase<Sige3Database>
    {
        protected tblProcessamento()
        {
        }

        protected tblProcessamento(Sige3Database database) : base(database)
        {
        }

        public long ProcessamentoID { get; set; }
        public DateTime Data { get; set; }
        public DateTime Inicio { get; set; }
        public bool Completo { get; set; }
        public string Descricao { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return ProcessamentoID; }
            set { ProcessamentoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ProcessamentoID = dr.GetInt64(dr.GetOrdinal("ProcessamentoID"));
            // Data, Inicio and Completo are read without a DBNull check; only Descricao is turned
            // into null when the column is DBNull.
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            Inicio = dr.GetDateTime(dr.GetOrdinal("Inicio"));
            Completo = dr.GetBoolean(dr.GetOrdinal("Completo"));
            Descricao = dr.IsDBNull(dr.GetOrdinal("Descricao")) ? null : dr.GetString(dr.GetOrdinal("Descricao"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten first. The seven arguments are Data, Inicio, Completo,
            // Descricao, PC, USR, deleted, and Data and Inicio are passed as the full DateTime
            // values held.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Data);
            Parameters.Add(Inicio);
            Parameters.Add(Completo);
            Parameters.Add(Descricao);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // ProcessamentoID leads, so an update passes eight values.
            Parameters.Add(ProcessamentoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // The order here matches both FillTypes (DateTime, DateTime, bool, string, long, long,
            // int) and the insert arguments, and it must stay that way.
            propriedades.AddRange(new[] { "Data", "Inicio", "Completo", "Descricao", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(DateTime), typeof(DateTime), typeof(bool), typeof(string), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Returns Descricao, which is null when the column was DBNull, unlike the classes that
            // show the numeric key.
            get { return Descricao; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A record with the default ID of 0 cannot be deleted.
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
