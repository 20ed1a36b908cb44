/*
 * Maps a tblCaixaDado row to an entity. The row carries PosicaoX and PosicaoY, Altura and Tamanho,
 * Texto, Designacao, a MostraDesignacao flag, and references to refRelatorio and refFont. Its key
 * column is CaixaDadoID, also reachable as ID. Reading goes by column name. Writing stamps PC and
 * USR from the database object and sends thirteen values in a fixed order, which FillProperties
 * and FillTypes repeat entry for entry; the key is added in front only for update. UPD is read but
 * never written.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblCaixaDado (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblCaixaDado : DBEntityBase<Sige3Database>
    {
        protected tblCaixaDado()
        {
        }

        protected tblCaixaDado(Sige3Database database) : base(database)
        {
        }

        public long CaixaDadoID { get; set; }
        public long refRelatorio { get; set; }
        public long refFont { get; set; }
        /// <summary>
        /// TipoLocalAsInt keeps the raw int from its column, and no conversion is done in this
        /// class.
        /// </summary>
        public int TipoLocalAsInt { get; set; }
        public int PosicaoX { get; set; }
        public int PosicaoY { get; set; }
        public int Altura { get; set; }
        public int Tamanho { get; set; }
        public string Texto { get; set; }
        public string Designacao { get; set; }
        public bool MostraDesignacao { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID is another name for CaixaDadoID, so the ID-based checks such as CanDelete act on this
        /// column.
        /// </summary>
        public override long ID
        {
            get { return CaixaDadoID; }
            set { CaixaDadoID = value; }
        }

        /// <summary>
        /// Only Texto and Designacao are checked for NULL; every other column is read directly as
        /// its value type.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            CaixaDadoID = dr.GetInt64(dr.GetOrdinal("CaixaDadoID"));
            refRelatorio = dr.GetInt64(dr.GetOrdinal("refRelatorio"));
            refFont = dr.GetInt64(dr.GetOrdinal("refFont"));
            TipoLocalAsInt = dr.GetInt32(dr.GetOrdinal("TipoLocalAsInt"));
            PosicaoX = dr.GetInt32(dr.GetOrdinal("PosicaoX"));
            PosicaoY = dr.GetInt32(dr.GetOrdinal("PosicaoY"));
            Altura = dr.GetInt32(dr.GetOrdinal("Altura"));
            Tamanho = dr.GetInt32(dr.GetOrdinal("Tamanho"));
            Texto = dr.IsDBNull(dr.GetOrdinal("Texto")) ? null : dr.GetString(dr.GetOrdinal("Texto"));
            Designacao = dr.IsDBNull(dr.GetOrdinal("Designacao")) ? null : dr.GetString(dr.GetOrdinal("Designacao"));
            MostraDesignacao = dr.GetBoolean(dr.GetOrdinal("MostraDesignacao"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// Because update reuses this method, PC and USR are refreshed before both kinds of write.
        /// They replace the values loaded from the row.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refRelatorio);
            Parameters.Add(refFont);
            Parameters.Add(TipoLocalAsInt);
            Parameters.Add(PosicaoX);
            Parameters.Add(PosicaoY);
            Parameters.Add(Altura);
            Parameters.Add(Tamanho);
            Parameters.Add(Texto);
            Parameters.Add(Designacao);
            Parameters.Add(MostraDesignacao);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// Example: CaixaDadoID 21 produces 21 followed by the thirteen insert values. That is
        /// fourteen in all, against thirteen names in FillProperties.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(CaixaDadoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refRelatorio", "refFont", "TipoLocalAsInt", "PosicaoX", "PosicaoY", "Altura", "Tamanho", "Texto", "Designacao", "MostraDesignacao", "PC", "USR", "deleted" });
        }

        /// <summary>
        /// Position by position: two longs for the references, then five ints from TipoLocalAsInt
        /// to Tamanho. Next come two strings and a bool, then two longs for PC and USR, and finally
        /// int for deleted.
        /// </summary>
        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(int), typeof(int), typeof(int), typeof(int), typeof(int), typeof(string), typeof(string), typeof(bool), typeof(long), typeof(long), typeof(int) });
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
