/*
 * Maps a tblCampo row to an entity keyed by CampoID, which is also exposed as ID. The row has
 * eighteen writable columns: references, int positions and sizes, strings, and bool flags.
 * InitFromReader reads by column name. FillParametersInsert stamps PC and USR from the database
 * object, then emits values in the order FillProperties names them and FillTypes types them.
 * FillParametersUpdate puts CampoID in front of those values. UPD is read but never written.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblCampo (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblCampo : DBEntityBase<Sige3Database>
    {
        protected tblCampo()
        {
        }

        protected tblCampo(Sige3Database database) : base(database)
        {
        }

        public long CampoID { get; set; }
        public string Designacao { get; set; }
        public long refFont { get; set; }
        public long refFontLinha { get; set; }
        public long refGrupo { get; set; }
        public int PosicaoX { get; set; }
        public int Tamanho { get; set; }
        public bool MostraDesignacao { get; set; }
        public int Ordem { get; set; }
        public string Format { get; set; }
        public int IndexQuery { get; set; }
        public bool Chave { get; set; }
        public string NomeQuery { get; set; }
        public bool Acumulado { get; set; }
        public string CampoExtra { get; set; }
        public bool Visivel { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID is another name for CampoID, and setting either changes the same value.
        /// </summary>
        public override long ID
        {
            get { return CampoID; }
            set { CampoID = value; }
        }

        /// <summary>
        /// The four string columns, Designacao, Format, NomeQuery and CampoExtra, are NULL-checked
        /// and become null. The bools, numbers and UPD are read directly.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            CampoID = dr.GetInt64(dr.GetOrdinal("CampoID"));
            Designacao = dr.IsDBNull(dr.GetOrdinal("Designacao")) ? null : dr.GetString(dr.GetOrdinal("Designacao"));
            refFont = dr.GetInt64(dr.GetOrdinal("refFont"));
            refFontLinha = dr.GetInt64(dr.GetOrdinal("refFontLinha"));
            refGrupo = dr.GetInt64(dr.GetOrdinal("refGrupo"));
            PosicaoX = dr.GetInt32(dr.GetOrdinal("PosicaoX"));
            Tamanho = dr.GetInt32(dr.GetOrdinal("Tamanho"));
            MostraDesignacao = dr.GetBoolean(dr.GetOrdinal("MostraDesignacao"));
            Ordem = dr.GetInt32(dr.GetOrdinal("Ordem"));
            Format = dr.IsDBNull(dr.GetOrdinal("Format")) ? null : dr.GetString(dr.GetOrdinal("Format"));
            IndexQuery = dr.GetInt32(dr.GetOrdinal("IndexQuery"));
            Chave = dr.GetBoolean(dr.GetOrdinal("Chave"));
            NomeQuery = dr.IsDBNull(dr.GetOrdinal("NomeQuery")) ? null : dr.GetString(dr.GetOrdinal("NomeQuery"));
            Acumulado = dr.GetBoolean(dr.GetOrdinal("Acumulado"));
            CampoExtra = dr.IsDBNull(dr.GetOrdinal("CampoExtra")) ? null : dr.GetString(dr.GetOrdinal("CampoExtra"));
            Visivel = dr.GetBoolean(dr.GetOrdinal("Visivel"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// PC and USR are taken from the database object before being added. Since update also runs
        /// this method, the values loaded from the row never reach a write.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Designacao);
            Parameters.Add(refFont);
            Parameters.Add(refFontLinha);
            Parameters.Add(refGrupo);
            Parameters.Add(PosicaoX);
            Parameters.Add(Tamanho);
            Parameters.Add(MostraDesignacao);
            Parameters.Add(Ordem);
            Parameters.Add(Format);
            Parameters.Add(IndexQuery);
            Parameters.Add(Chave);
            Parameters.Add(NomeQuery);
            Parameters.Add(Acumulado);
            Parameters.Add(CampoExtra);
            Parameters.Add(Visivel);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// Example: CampoID 15 gives 15 and then the eighteen insert values, nineteen in all.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(CampoID);
            FillParametersInsert(Parameters);
        }

        /// <summary>
        /// Adding a column means three matching changes: its name here, its value at the same
        /// position in FillParametersInsert, and its type at the same position in FillTypes. It
        /// must also be read in InitFromReader.
        /// </summary>
        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Designacao", "refFont", "refFontLinha", "refGrupo", "PosicaoX", "Tamanho", "MostraDesignacao", "Ordem", "Format", "IndexQuery", "Chave", "NomeQuery", "Acumulado", "CampoExtra", "Visivel", "PC", "USR", "deleted" });
        }

        /// <summary>
        /// Order check: a string, then three longs for refFont, refFontLinha and refGrupo. Then two
        /// ints for PosicaoX and Tamanho, a bool, an int for Ordem, a string for Format, and an int
        /// for IndexQuery. These are followed by bool, string, bool, string, bool, then two longs
        /// for PC and USR, and int for deleted.
        /// </summary>
        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(long), typeof(long), typeof(long), typeof(int), typeof(int), typeof(bool), typeof(int), typeof(string), typeof(int), typeof(bool), typeof(string), typeof(bool), typeof(string), typeof(bool), typeof(long), typeof(long), typeof(int) });
        }

        /// <summary>
        /// Returns null when the Designacao column was NULL.
        /// </summary>
        public override string DisplayName
        {
            get { return Designacao; }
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
