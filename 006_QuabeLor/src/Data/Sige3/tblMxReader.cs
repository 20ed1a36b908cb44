/*
 * Maps tblMxReader rows. Each holds a name, an IP and a port, two integer settings Modo and
 * TipoAccesso, a Tipo, and references named refPosto, refAcessoPonto, refRefeitorio and refSala.
 * Reading goes column by column by name. Writing produces thirteen ordered values, which
 * FillProperties and FillTypes describe in the same order, so adding a column means touching all
 * three methods as well as InitFromReader. PC and USR are refreshed from the database whenever
 * values are built, and UPD is only read.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblMxReader: os leitores Mx Reader (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblMxReader : DBEntityBase<Sige3Database>
    {
        protected tblMxReader()
        {
        }

        protected tblMxReader(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// ID is a plain stored property here, not a forward to a separate key property.
        /// </summary>
        public override long ID { get; set; }
        public string Nome { get; set; }
        public string IP { get; set; }
        public int Porto { get; set; }
        public long refPosto { get; set; }
        public int Modo { get; set; }
        public long refAcessoPonto { get; set; }
        public long refRefeitorio { get; set; }
        public long refSala { get; set; }
        public int TipoAccesso { get; set; }
        public int Tipo { get; set; }
        public long PC { get; set; }
        public long USR { get; set; }
        public DateTime UPD { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            // Nome and IP are the only columns checked for NULL, and Porto is read as a 32-bit
            // int.
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            IP = dr.IsDBNull(dr.GetOrdinal("IP")) ? null : dr.GetString(dr.GetOrdinal("IP"));
            Porto = dr.GetInt32(dr.GetOrdinal("Porto"));
            refPosto = dr.GetInt64(dr.GetOrdinal("refPosto"));
            Modo = dr.GetInt32(dr.GetOrdinal("Modo"));
            refAcessoPonto = dr.GetInt64(dr.GetOrdinal("refAcessoPonto"));
            refRefeitorio = dr.GetInt64(dr.GetOrdinal("refRefeitorio"));
            refSala = dr.GetInt64(dr.GetOrdinal("refSala"));
            TipoAccesso = dr.GetInt32(dr.GetOrdinal("TipoAccesso"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Building values overwrites PC and USR on this object, for updates too.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // There are thirteen values in this order: Nome, IP, Porto, refPosto, Modo,
            // refAcessoPonto, refRefeitorio, refSala, TipoAccesso, Tipo, PC, USR, deleted.
            // FillTypes pairs them with string, string, int, long, int, long, long, long, int,
            // int, long, long, int.
            Parameters.Add(Nome);
            Parameters.Add(IP);
            Parameters.Add(Porto);
            Parameters.Add(refPosto);
            Parameters.Add(Modo);
            Parameters.Add(refAcessoPonto);
            Parameters.Add(refRefeitorio);
            Parameters.Add(refSala);
            Parameters.Add(TipoAccesso);
            Parameters.Add(Tipo);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // ID comes first, giving fourteen update values.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "IP", "Porto", "refPosto", "Modo", "refAcessoPonto", "refRefeitorio", "refSala", "TipoAccesso", "Tipo", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(int), typeof(long), typeof(int), typeof(long), typeof(long), typeof(long), typeof(int), typeof(int), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Null when the row's Nome was NULL.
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
