/*
 * Maps one row of tblUtilizadorInfo, a set of user details such as code, names, type, state, group
 * and card number, onto a Sige3Database entity whose key is UtilizadorID. InitFromReader reads
 * string columns with a null check and numeric and enum columns without one. Unlike the
 * neighbouring tables it has no PC, USR or UPD, so FillParametersInsert only copies fields and
 * stamps nothing. The twelve saved values keep the order of FillProperties and FillTypes, and
 * updates put UtilizadorID in front.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblUtilizadorInfo (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblUtilizadorInfo : DBEntityBase<Sige3Database>
    {
        protected tblUtilizadorInfo()
        {
        }

        protected tblUtilizadorInfo(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Backs the ID property; both names refer to the same value.
        /// </summary>
        public long UtilizadorID { get; set; }
        public string Codigo { get; set; }
        public long Processo { get; set; }
        public string Nome { get; set; }
        public string NomeCompleto { get; set; }
        public string BI { get; set; }
        /// <summary>
        /// Stored as an int and cast back on read; FillTypes lists it as int, not as the enum type.
        /// </summary>
        public global::QuabeLor.Business.Utilizadores.UtilizadorTipos Tipo { get; set; }
        public global::QuabeLor.Business.Utilizadores.UtilizadorEstados Estado { get; set; }
        public string Grupo { get; set; }
        public string TerceiroCodigo { get; set; }
        /// <summary>
        /// Read as a 64-bit integer with no null check, unlike the string columns.
        /// </summary>
        public long CardNumber { get; set; }
        public string Escalao { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return UtilizadorID; }
            set { UtilizadorID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            UtilizadorID = dr.GetInt64(dr.GetOrdinal("UtilizadorID"));
            // String columns are null-checked one by one: a database null gives a null reference
            // and anything else is read as text.
            Codigo = dr.IsDBNull(dr.GetOrdinal("Codigo")) ? null : dr.GetString(dr.GetOrdinal("Codigo"));
            // Processo, Tipo, Estado, CardNumber and deleted are read directly with no null check.
            Processo = dr.GetInt64(dr.GetOrdinal("Processo"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            NomeCompleto = dr.IsDBNull(dr.GetOrdinal("NomeCompleto")) ? null : dr.GetString(dr.GetOrdinal("NomeCompleto"));
            BI = dr.IsDBNull(dr.GetOrdinal("BI")) ? null : dr.GetString(dr.GetOrdinal("BI"));
            // Unknown numbers are cast without a check, so they become unnamed enum values rather
            // than failing.
            Tipo = (global::QuabeLor.Business.Utilizadores.UtilizadorTipos)dr.GetInt32(dr.GetOrdinal("Tipo"));
            Estado = (global::QuabeLor.Business.Utilizadores.UtilizadorEstados)dr.GetInt32(dr.GetOrdinal("Estado"));
            Grupo = dr.IsDBNull(dr.GetOrdinal("Grupo")) ? null : dr.GetString(dr.GetOrdinal("Grupo"));
            TerceiroCodigo = dr.IsDBNull(dr.GetOrdinal("TerceiroCodigo")) ? null : dr.GetString(dr.GetOrdinal("TerceiroCodigo"));
            CardNumber = dr.GetInt64(dr.GetOrdinal("CardNumber"));
            Escalao = dr.IsDBNull(dr.GetOrdinal("Escalao")) ? null : dr.GetString(dr.GetOrdinal("Escalao"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Twelve values in the same order as FillProperties, and nulls among the strings are
            // added as they are.
            Parameters.Add(Codigo);
            Parameters.Add(Processo);
            Parameters.Add(Nome);
            Parameters.Add(NomeCompleto);
            Parameters.Add(BI);
            Parameters.Add((int)Tipo);
            Parameters.Add((int)Estado);
            Parameters.Add(Grupo);
            Parameters.Add(TerceiroCodigo);
            Parameters.Add(CardNumber);
            Parameters.Add(Escalao);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Thirteen arguments for an update: UtilizadorID first, then the twelve insert values.
            Parameters.Add(UtilizadorID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // Tipo and Estado appear here as names and as int in FillTypes, matching the casts in
            // FillParametersInsert.
            propriedades.AddRange(new[] { "Codigo", "Processo", "Nome", "NomeCompleto", "BI", "Tipo", "Estado", "Grupo", "TerceiroCodigo", "CardNumber", "Escalao", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(long), typeof(string), typeof(string), typeof(string), typeof(int), typeof(int), typeof(string), typeof(string), typeof(long), typeof(string), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows Nome rather than the numeric ID, so it is null when the Nome column was null.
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
