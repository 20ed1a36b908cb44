/*
 * Maps tblUtilizadorSaidaAutorizada rows, an authorised exit for a user with a Tipo, dates, hours
 * and notes, between the data reader and the parameter lists of the base entity. InitFromReader
 * reads thirteen columns by name. The insert path refreshes PC and USR from the database first and
 * then sends eleven values; the update path sends the key plus those eleven. FillProperties and
 * FillTypes must stay in the same order as FillParametersInsert.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblUtilizadorSaidaAutorizada (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblUtilizadorSaidaAutorizada : DBEntityBase<Sige3Database>
    {
        protected tblUtilizadorSaidaAutorizada()
        {
        }

        protected tblUtilizadorSaidaAutorizada(Sige3Database database) : base(database)
        {
        }

        public long UtilizadorSaidaAutorizadaID { get; set; }
        public long refUtilizador { get; set; }
        /// <summary>
        /// Tipo is an enum stored as an int column; reading casts the integer back without checking
        /// that it is a defined member.
        /// </summary>
        public global::QuabeLor.Business.Utilizadores.SaidasAutorizadas.SaidaAutorizadaTipos Tipo { get; set; }
        public DateTime Data { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime DataFim { get; set; }
        /// <summary>
        /// HoraInicio and HoraFim are full DateTime values like the date fields, and they are sent
        /// and typed as DateTime.
        /// </summary>
        public DateTime HoraInicio { get; set; }
        public DateTime HoraFim { get; set; }
        public string Obs { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return UtilizadorSaidaAutorizadaID; }
            set { UtilizadorSaidaAutorizadaID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            UtilizadorSaidaAutorizadaID = dr.GetInt64(dr.GetOrdinal("UtilizadorSaidaAutorizadaID"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            Tipo = (global::QuabeLor.Business.Utilizadores.SaidasAutorizadas.SaidaAutorizadaTipos)dr.GetInt32(dr.GetOrdinal("Tipo"));
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            DataInicio = dr.GetDateTime(dr.GetOrdinal("DataInicio"));
            DataFim = dr.GetDateTime(dr.GetOrdinal("DataFim"));
            HoraInicio = dr.GetDateTime(dr.GetOrdinal("HoraInicio"));
            HoraFim = dr.GetDateTime(dr.GetOrdinal("HoraFim"));
            // Obs is the only column checked for DBNull and becomes null in that case; a null Obs
            // is added to the parameter list as null.
            Obs = dr.IsDBNull(dr.GetOrdinal("Obs")) ? null : dr.GetString(dr.GetOrdinal("Obs"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // These two assignments run before the list is built, so the saved PC and USR always
            // come from the database object and not from the caller; UPD is read but not sent.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refUtilizador);
            Parameters.Add((int)Tipo);
            Parameters.Add(Data);
            Parameters.Add(DataInicio);
            Parameters.Add(DataFim);
            Parameters.Add(HoraInicio);
            Parameters.Add(HoraFim);
            Parameters.Add(Obs);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The update list is the key first, then the eleven insert values, twelve in all.
            Parameters.Add(UtilizadorSaidaAutorizadaID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refUtilizador", "Tipo", "Data", "DataInicio", "DataFim", "HoraInicio", "HoraFim", "Obs", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(int), typeof(DateTime), typeof(DateTime), typeof(DateTime), typeof(DateTime), typeof(DateTime), typeof(string), typeof(long), typeof(long), typeof(int) });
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
            // A record with ID 0 cannot be deleted; any other ID can, with no further check.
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
