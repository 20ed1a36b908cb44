/*
 * Maps tblUtilizadorSuspensao rows, a named suspension of a user with a Tipo and a start and end
 * date, between the data reader and the base entity's parameter lists. Reading takes eleven
 * columns by name, and Nome and Descricao may be DBNull. Writing refreshes PC and USR, then sends
 * nine values in the order that FillProperties and FillTypes also follow. Updates put
 * UtilizadorSuspensaoID in front of the same nine.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblUtilizadorSuspensao (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblUtilizadorSuspensao : DBEntityBase<Sige3Database>
    {
        protected tblUtilizadorSuspensao()
        {
        }

        protected tblUtilizadorSuspensao(Sige3Database database) : base(database)
        {
        }

        public long UtilizadorSuspensaoID { get; set; }
        public long refUtilizador { get; set; }
        public string Nome { get; set; }
        public string Descricao { get; set; }
        public global::QuabeLor.Business.Utilizadores.Suspensoes.UtilizadorSuspensaoTipos Tipo { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime DataFim { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID forwards to UtilizadorSuspensaoID, so both names always hold the same key.
        /// </summary>
        public override long ID
        {
            get { return UtilizadorSuspensaoID; }
            set { UtilizadorSuspensaoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            UtilizadorSuspensaoID = dr.GetInt64(dr.GetOrdinal("UtilizadorSuspensaoID"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            // Nome and Descricao become null when the column is DBNull; all other columns are read
            // without that check.
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            Descricao = dr.IsDBNull(dr.GetOrdinal("Descricao")) ? null : dr.GetString(dr.GetOrdinal("Descricao"));
            // Tipo is read as an integer and cast to UtilizadorSuspensaoTipos with no check that
            // the value is defined.
            Tipo = (global::QuabeLor.Business.Utilizadores.Suspensoes.UtilizadorSuspensaoTipos)dr.GetInt32(dr.GetOrdinal("Tipo"));
            DataInicio = dr.GetDateTime(dr.GetOrdinal("DataInicio"));
            DataFim = dr.GetDateTime(dr.GetOrdinal("DataFim"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // This runs for inserts and updates alike, so the saved PC and USR always come from
            // the database object; UPD is not sent.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refUtilizador);
            Parameters.Add(Nome);
            Parameters.Add(Descricao);
            Parameters.Add((int)Tipo);
            Parameters.Add(DataInicio);
            Parameters.Add(DataFim);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // An update with key 4 therefore passes 4 followed by refUtilizador, Nome, Descricao,
            // the Tipo integer, the two dates, PC, USR and deleted, ten values in all.
            Parameters.Add(UtilizadorSuspensaoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refUtilizador", "Nome", "Descricao", "Tipo", "DataInicio", "DataFim", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(string), typeof(string), typeof(int), typeof(DateTime), typeof(DateTime), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Returns Nome, which can be null when the column was DBNull.
            get { return Nome; }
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
