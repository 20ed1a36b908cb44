/*
 * Maps one row of the tblUtilizadorAcesso table to an entity object and back, inside the
 * DBEntityBase framework. Rows come in through InitFromReader, which reads each column by name.
 * Writes go out through FillParametersInsert and FillParametersUpdate, which build a positional
 * value list whose order must match the names from FillProperties and the types from FillTypes.
 * Before every write the entity stamps its own PC and USR from the bound Sige3Database, so updates
 * restamp them too.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblUtilizadorAcesso (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblUtilizadorAcesso : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ItblUtilizadorAcesso
    {
        protected tblUtilizadorAcesso()
        {
        }

        protected tblUtilizadorAcesso(Sige3Database database) : base(database)
        {
        }

        public DateTime Data { get; set; }
        public DateTime Hora { get; set; }
        public int InOut { get; set; }
        public bool Manual { get; set; }
        public string Motivo { get; set; }
        public string Obs { get; set; }
        public string Operador { get; set; }
        public long PC { get; set; }
        public long refCartao { get; set; }
        public long refGrupoUtilizador { get; set; }
        public long refLocal { get; set; }
        public long refPontoAcesso { get; set; }
        public int Evento { get; set; }
        public long refUtilizador { get; set; }
        public int TipoAcesso { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public long UtilizadorAcessoID { get; set; }
        /// <summary>
        /// Stored as the Deleteds enum; the explicit interface member below exposes the same value
        /// as an int.
        /// </summary>
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// Casts both ways without a range check, so setting 1 through the interface stores
        /// (Deleteds)1, and any int is accepted as an enum value.
        /// </summary>
        int global::QuabeLor.Business.ItblUtilizadorAcesso.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }

        /// <summary>
        /// ID is an alias for UtilizadorAcessoID, so the base class reads and writes the key
        /// through this property.
        /// </summary>
        public override long ID
        {
            get { return UtilizadorAcessoID; }
            set { UtilizadorAcessoID = value; }
        }

        /// <summary>
        /// Columns are looked up by name, so their order in the result set does not matter. Only
        /// Motivo, Obs and Operador are checked with IsDBNull and become null; every other column
        /// is read straight with its typed getter. UPD and the key are loaded here although neither
        /// goes into the write lists. Always returns true.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            Hora = dr.GetDateTime(dr.GetOrdinal("Hora"));
            InOut = dr.GetInt32(dr.GetOrdinal("InOut"));
            Manual = dr.GetBoolean(dr.GetOrdinal("Manual"));
            Motivo = dr.IsDBNull(dr.GetOrdinal("Motivo")) ? null : dr.GetString(dr.GetOrdinal("Motivo"));
            Obs = dr.IsDBNull(dr.GetOrdinal("Obs")) ? null : dr.GetString(dr.GetOrdinal("Obs"));
            Operador = dr.IsDBNull(dr.GetOrdinal("Operador")) ? null : dr.GetString(dr.GetOrdinal("Operador"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            refCartao = dr.GetInt64(dr.GetOrdinal("refCartao"));
            refGrupoUtilizador = dr.GetInt64(dr.GetOrdinal("refGrupoUtilizador"));
            refLocal = dr.GetInt64(dr.GetOrdinal("refLocal"));
            refPontoAcesso = dr.GetInt64(dr.GetOrdinal("refPontoAcesso"));
            Evento = dr.GetInt32(dr.GetOrdinal("Evento"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            TipoAcesso = dr.GetInt32(dr.GetOrdinal("TipoAcesso"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            UtilizadorAcessoID = dr.GetInt64(dr.GetOrdinal("UtilizadorAcessoID"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// Overwrites PC and USR on this object first, so the values sent, and those left on the
        /// entity afterwards, come from the database object rather than from the caller. Adds 17
        /// values in FillProperties order, with deleted converted to int, and leaves out the key
        /// and UPD.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Data);
            Parameters.Add(Hora);
            Parameters.Add(InOut);
            Parameters.Add(Manual);
            Parameters.Add(Motivo);
            Parameters.Add(Obs);
            Parameters.Add(Operador);
            Parameters.Add(PC);
            Parameters.Add(refCartao);
            Parameters.Add(refGrupoUtilizador);
            Parameters.Add(refLocal);
            Parameters.Add(refPontoAcesso);
            Parameters.Add(Evento);
            Parameters.Add(refUtilizador);
            Parameters.Add(TipoAcesso);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// Puts the key first and then reuses the insert list, so an update carries 18 values with
        /// UtilizadorAcessoID at index 0, and PC and USR are restamped here as well.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(UtilizadorAcessoID);
            FillParametersInsert(Parameters);
        }

        /// <summary>
        /// Lists the names in the same order as the insert values; changing one list without the
        /// others shifts every later parameter.
        /// </summary>
        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Data", "Hora", "InOut", "Manual", "Motivo", "Obs", "Operador", "PC", "refCartao", "refGrupoUtilizador", "refLocal", "refPontoAcesso", "Evento", "refUtilizador", "TipoAcesso", "USR", "deleted" });
        }

        /// <summary>
        /// Gives one type per name at the same index; for example, index 3 is bool for Manual and
        /// index 16 is int for deleted.
        /// </summary>
        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(DateTime), typeof(DateTime), typeof(int), typeof(bool), typeof(string), typeof(string), typeof(string), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(int), typeof(long), typeof(int), typeof(long), typeof(int) });
        }

        /// <summary>
        /// Shows the key as text, so a record with ID 0 displays as "0".
        /// </summary>
        public override string DisplayName
        {
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        /// <summary>
        /// A record with ID 0 reports that it cannot be deleted; any non-zero ID, including a
        /// negative one, reports that it can.
        /// </summary>
        public override bool CanDelete()
        {
            return ID != 0;
        }

        /// <summary>
        /// No validation is done: NoError is always true and ErrorMsg always returns an empty
        /// string.
        /// </summary>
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
