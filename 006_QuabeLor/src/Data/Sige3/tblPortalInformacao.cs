/*
 * Maps one tblPortalInformacao row to an object and back. InitFromReader reads columns by name.
 * FillParametersInsert and FillParametersUpdate emit saving arguments in a fixed order, and
 * FillProperties and FillTypes list the same columns in that same order, so the four must change
 * together. PC and USR are stamped from the database on each save, and UPD is only read.
 * refPortalChaveLocalizacao holds the PortalChaveLocalizacaoID of the location that the entry
 * belongs to.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblPortalInformacao (ver tblIva.cs): notícia ou informação mostrada no portal (ou na app) numa localização, com imagem e validade.
    /// </summary>
    [Serializable]
    public abstract class tblPortalInformacao : DBEntityBase<Sige3Database>
    {
        protected tblPortalInformacao()
        {
        }

        protected tblPortalInformacao(Sige3Database database) : base(database)
        {
        }

        public long PortalInformacaoID { get; set; }
        public string Titulo { get; set; }
        public string Texto { get; set; }
        public long refPortalChaveLocalizacao { get; set; }
        public long refImagem { get; set; }
        public int TipoImagem { get; set; }
        public bool FormatacaoAutomatica { get; set; }
        public bool SemValidade { get; set; }
        public DateTime InicioApresentacao { get; set; }
        public DateTime FimApresentacao { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return PortalInformacaoID; }
            set { PortalInformacaoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            PortalInformacaoID = dr.GetInt64(dr.GetOrdinal("PortalInformacaoID"));
            // Titulo and Texto are the only columns turned into null when they hold DBNull; the
            // numeric, boolean and date columns have no null check.
            Titulo = dr.IsDBNull(dr.GetOrdinal("Titulo")) ? null : dr.GetString(dr.GetOrdinal("Titulo"));
            Texto = dr.IsDBNull(dr.GetOrdinal("Texto")) ? null : dr.GetString(dr.GetOrdinal("Texto"));
            refPortalChaveLocalizacao = dr.GetInt64(dr.GetOrdinal("refPortalChaveLocalizacao"));
            refImagem = dr.GetInt64(dr.GetOrdinal("refImagem"));
            TipoImagem = dr.GetInt32(dr.GetOrdinal("TipoImagem"));
            FormatacaoAutomatica = dr.GetBoolean(dr.GetOrdinal("FormatacaoAutomatica"));
            // SemValidade and the two presentation dates are loaded independently, and nothing
            // here checks that InicioApresentacao comes before FimApresentacao.
            SemValidade = dr.GetBoolean(dr.GetOrdinal("SemValidade"));
            InicioApresentacao = dr.GetDateTime(dr.GetOrdinal("InicioApresentacao"));
            FimApresentacao = dr.GetDateTime(dr.GetOrdinal("FimApresentacao"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// The twelve arguments run Titulo, Texto, refPortalChaveLocalizacao, refImagem,
        /// TipoImagem, FormatacaoAutomatica, SemValidade, InicioApresentacao, FimApresentacao, PC,
        /// USR, deleted. PC and USR are replaced first with the database's values.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Titulo);
            Parameters.Add(Texto);
            Parameters.Add(refPortalChaveLocalizacao);
            Parameters.Add(refImagem);
            Parameters.Add(TipoImagem);
            Parameters.Add(FormatacaoAutomatica);
            Parameters.Add(SemValidade);
            Parameters.Add(InicioApresentacao);
            Parameters.Add(FimApresentacao);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// PortalInformacaoID is placed first, so an update sends thirteen values and the insert
        /// arguments shift one position.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(PortalInformacaoID);
            FillParametersInsert(Parameters);
        }

        /// <summary>
        /// These names must line up one to one with the entries in FillTypes and with the insert
        /// arguments. The key and UPD are left out, just as they are in FillParametersInsert.
        /// </summary>
        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Titulo", "Texto", "refPortalChaveLocalizacao", "refImagem", "TipoImagem", "FormatacaoAutomatica", "SemValidade", "InicioApresentacao", "FimApresentacao", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(long), typeof(long), typeof(int), typeof(bool), typeof(bool), typeof(DateTime), typeof(DateTime), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows the numeric key, so an unsaved entry displays as "0" rather than its Titulo.
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Delete is only offered once ID is non-zero, which means a row has been loaded or
            // assigned.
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
