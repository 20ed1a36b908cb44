/*
 * Maps one tblPIUtilizadorCartaHistorico row onto an abstract entity. InitFromReader fills the
 * properties from a data reader by column name. FillParametersInsert, FillProperties and FillTypes
 * describe the same seven writable columns in the same order, so position i in each list refers to
 * one column. Updates reuse the insert list with the key in front. PC and USR are taken from the
 * Database when parameters are built, UPD is only read and never written, and the validation hooks
 * accept everything.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblPIUtilizadorCartaHistorico (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblPIUtilizadorCartaHistorico : DBEntityBase<Sige3Database>
    {
        protected tblPIUtilizadorCartaHistorico()
        {
        }

        protected tblPIUtilizadorCartaHistorico(Sige3Database database) : base(database)
        {
        }

        public long PIUtilizadorCartaHistoricoID { get; set; }
        public long refPIUtilizador { get; set; }
        public long refPICarta { get; set; }
        public int Destinatario { get; set; }
        public DateTime DataEnvio { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return PIUtilizadorCartaHistoricoID; }
            set { PIUtilizadorCartaHistoricoID = value; }
        }

        /// <summary>
        /// Columns are found by name through GetOrdinal, so their order in the result set does not
        /// matter. deleted arrives as an int and is cast to Deleteds. The method always returns
        /// true.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            PIUtilizadorCartaHistoricoID = dr.GetInt64(dr.GetOrdinal("PIUtilizadorCartaHistoricoID"));
            refPIUtilizador = dr.GetInt64(dr.GetOrdinal("refPIUtilizador"));
            refPICarta = dr.GetInt64(dr.GetOrdinal("refPICarta"));
            Destinatario = dr.GetInt32(dr.GetOrdinal("Destinatario"));
            DataEnvio = dr.GetDateTime(dr.GetOrdinal("DataEnvio"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Overwrites PC and USR on the entity itself before adding them, so any values a
            // caller set are replaced. The key is left out here because insert does not send it.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refPIUtilizador);
            Parameters.Add(refPICarta);
            Parameters.Add(Destinatario);
            Parameters.Add(DataEnvio);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key goes first, which makes the update list eight items long:
            // PIUtilizadorCartaHistoricoID followed by the seven insert values.
            Parameters.Add(PIUtilizadorCartaHistoricoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refPIUtilizador", "refPICarta", "Destinatario", "DataEnvio", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(int), typeof(DateTime), typeof(long), typeof(long), typeof(int) });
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
            // A newly constructed entity keeps ID 0 until it is loaded or assigned, so it cannot
            // be deleted.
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
