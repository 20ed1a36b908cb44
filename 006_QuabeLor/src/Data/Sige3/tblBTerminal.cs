/*
 * Maps a tblBTerminal row to properties and back. The row holds an address (IP and Porto), a
 * TerminalID, a Tipo, three enum settings, references to a posto, an access point and a
 * refeitorio, an admin key, four flags and notes. InitFromReader reads each column by name and
 * casts the enum columns from ints. FillParametersInsert sends the enums as ints in a twenty-value
 * order that FillProperties and FillTypes repeat. Update puts the key first. Validation always
 * passes, and deletion needs a non-zero ID.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblBTerminal (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblBTerminal : DBEntityBase<Sige3Database>
    {
        protected tblBTerminal()
        {
        }

        protected tblBTerminal(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// BTerminalID is the table key behind the ID override, and TerminalID is a separate stored
        /// long.
        /// </summary>
        public long BTerminalID { get; set; }
        public string Nome { get; set; }
        public string IP { get; set; }
        public int Porto { get; set; }
        public long TerminalID { get; set; }
        public int Tipo { get; set; }
        /// <summary>
        /// These three enums travel as ints in both directions: they are cast from GetInt32 on read
        /// and back to int in the parameters.
        /// </summary>
        public global::QuabeLor.Hardware.CanCardModes Modo { get; set; }
        public global::QuabeLor.Types.Enums2.AccessTypes Sentido { get; set; }
        public global::QuabeLor.Business.Biometria.enums.SincronizacaoTipos TipoSincronizacao { get; set; }
        public long refPosto { get; set; }
        public long refAcessoPonto { get; set; }
        public long refRefeitorio { get; set; }
        public string ChaveAdmin { get; set; }
        public bool BypassCard { get; set; }
        public bool TransfereTodosAcessos { get; set; }
        public bool ImportaAutenticacaoTerminal { get; set; }
        public bool TrabalhaOnline { get; set; }
        public string Obs { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return BTerminalID; }
            set { BTerminalID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            BTerminalID = dr.GetInt64(dr.GetOrdinal("BTerminalID"));
            // The text columns Nome, IP, ChaveAdmin and Obs become null when DBNull. Every other
            // column is read directly.
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            IP = dr.IsDBNull(dr.GetOrdinal("IP")) ? null : dr.GetString(dr.GetOrdinal("IP"));
            Porto = dr.GetInt32(dr.GetOrdinal("Porto"));
            TerminalID = dr.GetInt64(dr.GetOrdinal("TerminalID"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            // A C# enum cast accepts any int, so a stored value with no named member still loads
            // without error.
            Modo = (global::QuabeLor.Hardware.CanCardModes)dr.GetInt32(dr.GetOrdinal("Modo"));
            Sentido = (global::QuabeLor.Types.Enums2.AccessTypes)dr.GetInt32(dr.GetOrdinal("Sentido"));
            TipoSincronizacao = (global::QuabeLor.Business.Biometria.enums.SincronizacaoTipos)dr.GetInt32(dr.GetOrdinal("TipoSincronizacao"));
            refPosto = dr.GetInt64(dr.GetOrdinal("refPosto"));
            refAcessoPonto = dr.GetInt64(dr.GetOrdinal("refAcessoPonto"));
            refRefeitorio = dr.GetInt64(dr.GetOrdinal("refRefeitorio"));
            ChaveAdmin = dr.IsDBNull(dr.GetOrdinal("ChaveAdmin")) ? null : dr.GetString(dr.GetOrdinal("ChaveAdmin"));
            // The four flags are read with GetBoolean and sent back as bool, matching the four
            // typeof(bool) entries in FillTypes.
            BypassCard = dr.GetBoolean(dr.GetOrdinal("BypassCard"));
            TransfereTodosAcessos = dr.GetBoolean(dr.GetOrdinal("TransfereTodosAcessos"));
            ImportaAutenticacaoTerminal = dr.GetBoolean(dr.GetOrdinal("ImportaAutenticacaoTerminal"));
            TrabalhaOnline = dr.GetBoolean(dr.GetOrdinal("TrabalhaOnline"));
            Obs = dr.IsDBNull(dr.GetOrdinal("Obs")) ? null : dr.GetString(dr.GetOrdinal("Obs"));
            // Columns are found by name, so PC, UPD and USR can be read in this order even though
            // the parameter methods never send UPD.
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR come from the database object on every insert and update, replacing any
            // values set on the instance.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Nome);
            Parameters.Add(IP);
            Parameters.Add(Porto);
            Parameters.Add(TerminalID);
            Parameters.Add(Tipo);
            // The enums are sent as ints, which is why FillTypes lists typeof(int) in these three
            // slots.
            Parameters.Add((int)Modo);
            Parameters.Add((int)Sentido);
            Parameters.Add((int)TipoSincronizacao);
            Parameters.Add(refPosto);
            Parameters.Add(refAcessoPonto);
            Parameters.Add(refRefeitorio);
            Parameters.Add(ChaveAdmin);
            Parameters.Add(BypassCard);
            Parameters.Add(TransfereTodosAcessos);
            Parameters.Add(ImportaAutenticacaoTerminal);
            Parameters.Add(TrabalhaOnline);
            Parameters.Add(Obs);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // An update sends 21 values: BTerminalID followed by the 20 insert values.
            Parameters.Add(BTerminalID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // These names and the types below must stay aligned index by index with the values
            // added in FillParametersInsert.
            propriedades.AddRange(new[] { "Nome", "IP", "Porto", "TerminalID", "Tipo", "Modo", "Sentido", "TipoSincronizacao", "refPosto", "refAcessoPonto", "refRefeitorio", "ChaveAdmin", "BypassCard", "TransfereTodosAcessos", "ImportaAutenticacaoTerminal", "TrabalhaOnline", "Obs", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // In order: string, string, int, long, int, then three ints for the enums, three
            // longs, a string, four bools, a string, two longs and an int for deleted.
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(int), typeof(long), typeof(int), typeof(int), typeof(int), typeof(int), typeof(long), typeof(long), typeof(long), typeof(string), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(string), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Returns Nome, which is null when the column was null.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A new instance, whose ID defaults to 0, reports false.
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
