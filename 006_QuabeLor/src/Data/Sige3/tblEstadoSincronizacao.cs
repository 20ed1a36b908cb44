/*
 * Carries one tblEstadoSincronizacao row for an establishment, with its Estado text,
 * UltimaSincronizacao time and Ok value, and converts it between reader rows and parameter lists.
 * InitFromReader fills the object by column name. The insert, update, property and type lists are
 * built separately and must stay in the same order. Every save stamps PC and USR from the
 * database.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblEstadoSincronizacao (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblEstadoSincronizacao : DBEntityBase<Sige3Database>
    {
        protected tblEstadoSincronizacao()
        {
        }

        protected tblEstadoSincronizacao(Sige3Database database) : base(database)
        {
        }

        public long EstadoSincronizacaoID { get; set; }
        public long refEstablecimento { get; set; }
        public string Estado { get; set; }
        public DateTime UltimaSincronizacao { get; set; }
        public int Ok { get; set; }
        public long PC { get; set; }
        public long USR { get; set; }
        public DateTime UPD { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return EstadoSincronizacaoID; }
            set { EstadoSincronizacaoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // Columns are fetched by name, so reading USR before UPD here has no effect. Only
            // Estado is checked for DBNull; the other columns need values.
            EstadoSincronizacaoID = dr.GetInt64(dr.GetOrdinal("EstadoSincronizacaoID"));
            refEstablecimento = dr.GetInt64(dr.GetOrdinal("refEstablecimento"));
            Estado = dr.IsDBNull(dr.GetOrdinal("Estado")) ? null : dr.GetString(dr.GetOrdinal("Estado"));
            UltimaSincronizacao = dr.GetDateTime(dr.GetOrdinal("UltimaSincronizacao"));
            Ok = dr.GetInt32(dr.GetOrdinal("Ok"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are refreshed from the database before they are queued, which overwrites
            // whatever InitFromReader loaded.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refEstablecimento);
            Parameters.Add(Estado);
            // UltimaSincronizacao is sent as a DateTime. UPD is read from the row but is not part
            // of any parameter list.
            Parameters.Add(UltimaSincronizacao);
            Parameters.Add(Ok);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The ID leads the update list, which therefore holds eight values:
            // EstadoSincronizacaoID followed by the seven insert values.
            Parameters.Add(EstadoSincronizacaoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refEstablecimento", "Estado", "UltimaSincronizacao", "Ok", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Position 2 is DateTime for UltimaSincronizacao and position 3 is int for Ok,
            // matching FillProperties and the insert order.
            tipos.AddRange(new[] { typeof(long), typeof(string), typeof(DateTime), typeof(int), typeof(long), typeof(long), typeof(int) });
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
