/*
 * Maps one tblRelogioRegisto row to an object and back. InitFromReader fills every property from a
 * reader by column name. FillParametersInsert builds the positional value list for a save, and
 * FillParametersUpdate puts the key in front of that same list. FillProperties and FillTypes
 * describe the insert list entry by entry, so all three must keep the same order and length. The
 * class is abstract, and tblRelogioRegistoList builds its items from concrete subclasses.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblRelogioRegisto (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblRelogioRegisto : DBEntityBase<Sige3Database>
    {
        protected tblRelogioRegisto()
        {
        }

        protected tblRelogioRegisto(Sige3Database database) : base(database)
        {
        }

        public long RelogioRegistoID { get; set; }
        public long refUtilizador { get; set; }
        public long refRelogioMotivo { get; set; }
        public long refPontoAcesso { get; set; }
        public DateTime Data { get; set; }
        public global::QuabeLor.Types.Enums2.AccessTypes InOut { get; set; }
        public global::QuabeLor.Business.TempoIO.RelogioRegistoTipos Tipo { get; set; }
        public string Operador { get; set; }
        public string Evento { get; set; }
        public string Obs { get; set; }
        public bool ContaHorario { get; set; }
        public bool Valido { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID is another name for RelogioRegistoID: both read and write the same value, so code
        /// that works through the base type's ID sees this table's key.
        /// </summary>
        public override long ID
        {
            get { return RelogioRegistoID; }
            set { RelogioRegistoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            RelogioRegistoID = dr.GetInt64(dr.GetOrdinal("RelogioRegistoID"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            refRelogioMotivo = dr.GetInt64(dr.GetOrdinal("refRelogioMotivo"));
            refPontoAcesso = dr.GetInt64(dr.GetOrdinal("refPontoAcesso"));
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            // Enum columns arrive as int and are cast unchecked, so a number with no matching
            // member is kept as is rather than rejected.
            InOut = (global::QuabeLor.Types.Enums2.AccessTypes)dr.GetInt32(dr.GetOrdinal("InOut"));
            Tipo = (global::QuabeLor.Business.TempoIO.RelogioRegistoTipos)dr.GetInt32(dr.GetOrdinal("Tipo"));
            // Only Operador, Evento and Obs are tested for DB null, and a null there becomes a
            // null string; every other column is read straight with its typed getter.
            Operador = dr.IsDBNull(dr.GetOrdinal("Operador")) ? null : dr.GetString(dr.GetOrdinal("Operador"));
            Evento = dr.IsDBNull(dr.GetOrdinal("Evento")) ? null : dr.GetString(dr.GetOrdinal("Evento"));
            Obs = dr.IsDBNull(dr.GetOrdinal("Obs")) ? null : dr.GetString(dr.GetOrdinal("Obs"));
            ContaHorario = dr.GetBoolean(dr.GetOrdinal("ContaHorario"));
            Valido = dr.GetBoolean(dr.GetOrdinal("Valido"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten from the database before being added. Add boxes the
            // current value, so doing this after the Adds would send the old ones. Values read by
            // InitFromReader are thus replaced every time this list is built.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // RelogioRegistoID is not sent here. The order below is positional and must match
            // FillProperties and FillTypes, 14 entries in all.
            Parameters.Add(refUtilizador);
            Parameters.Add(refRelogioMotivo);
            Parameters.Add(refPontoAcesso);
            Parameters.Add(Data);
            // Enums go out as int, matching the int written in FillTypes.
            Parameters.Add((int)InOut);
            Parameters.Add((int)Tipo);
            Parameters.Add(Operador);
            Parameters.Add(Evento);
            Parameters.Add(Obs);
            Parameters.Add(ContaHorario);
            Parameters.Add(Valido);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // An update list is the key followed by the 14 insert values, 15 entries in all; for
            // example, key 7 gives [7, refUtilizador, ..., deleted].
            Parameters.Add(RelogioRegistoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // Names the insert parameters in the same order. UPD and RelogioRegistoID are left out
            // because neither is sent in the insert list.
            propriedades.AddRange(new[] { "refUtilizador", "refRelogioMotivo", "refPontoAcesso", "Data", "InOut", "Tipo", "Operador", "Evento", "Obs", "ContaHorario", "Valido", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // One type per insert entry: the enum properties InOut, Tipo and deleted are listed as
            // int.
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(DateTime), typeof(int), typeof(int), typeof(string), typeof(string), typeof(string), typeof(bool), typeof(bool), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows the key as text; for example, ID 42 gives "42".
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A record whose ID is still 0, like one just made by new T(), reports that it cannot
            // be deleted.
            return ID != 0;
        }

        /// <summary>
        /// There is no validation: NoError is always true and ErrorMsg always returns an empty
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
