/*
 * Maps a processing row with three dates, Inicio, Fim and Data, between the reader and parameter
 * lists. InitFromReader reads every column, and FillParametersInsert writes the three dates
 * followed by PC, USR and deleted. FillParametersUpdate places ID ahead of them, and
 * FillProperties and FillTypes describe those written values in matching order.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblCentroCustoProcessamento: a cost-centre processing run over a period (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblCentroCustoProcessamento : DBEntityBase<Sige3Database>
    {
        protected tblCentroCustoProcessamento()
        {
        }

        protected tblCentroCustoProcessamento(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public DateTime Inicio { get; set; }
        public DateTime Fim { get; set; }
        public DateTime Data { get; set; }
        public long PC { get; set; }
        public long USR { get; set; }
        public DateTime UPD { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            // The three dates are read with no DBNull check, and nothing here compares Inicio with
            // Fim.
            Inicio = dr.GetDateTime(dr.GetOrdinal("Inicio"));
            Fim = dr.GetDateTime(dr.GetOrdinal("Fim"));
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten from Database on every insert and update; UPD is read but
            // is never among the written values.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Inicio);
            Parameters.Add(Fim);
            Parameters.Add(Data);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The update list is ID, Inicio, Fim, Data, PC, USR and deleted, seven values.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Inicio", "Fim", "Data", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Three DateTime entries come first, in the order Inicio, Fim, Data, then long, long,
            // int.
            tipos.AddRange(new[] { typeof(DateTime), typeof(DateTime), typeof(DateTime), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            // Updates are always allowed and NoError never reports an error, so nothing in this
            // class validates the dates.
            return true;
        }

        public override bool CanDelete()
        {
            // An object still at ID 0 cannot be deleted.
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
