/*
 * Maps a tblDocumentoRequisicao row onto an entity; the row holds two document references and a
 * Fechada flag. InitFromReader fills the entity by column name. The Fill methods give the base
 * class insert and update values, with matching names and types, after stamping PC and USR from
 * the database.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblDocumentoRequisicao: a ligação de uma requisição a fornecedor à entrada de produtos que a recebe
    /// (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblDocumentoRequisicao : DBEntityBase<Sige3Database>
    {
        protected tblDocumentoRequisicao()
        {
        }

        protected tblDocumentoRequisicao(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// This table has no separate key property. The overridden ID is the key itself and is read
        /// from a column named ID.
        /// </summary>
        public override long ID { get; set; }
        public long refDocumentoRequisicao { get; set; }
        public long refDocumentoEntrada { get; set; }
        public bool Fechada { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// Every column is read without an IsDBNull check, and Fechada is read as a boolean. The
        /// method always returns true.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            refDocumentoRequisicao = dr.GetInt64(dr.GetOrdinal("refDocumentoRequisicao"));
            refDocumentoEntrada = dr.GetInt64(dr.GetOrdinal("refDocumentoEntrada"));
            Fechada = dr.GetBoolean(dr.GetOrdinal("Fechada"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// Values go in the order refDocumentoRequisicao, refDocumentoEntrada, Fechada, PC, USR,
        /// deleted. PC and USR are first replaced with Database.GetPC() and Database.GetUSR(). UPD
        /// is read from the row but never sent.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refDocumentoRequisicao);
            Parameters.Add(refDocumentoEntrada);
            Parameters.Add(Fechada);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// ID comes first, followed by the six insert values, for seven parameters.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        /// <summary>
        /// Keep this name list, FillTypes and FillParametersInsert in the same order, since index n
        /// in each refers to the same column.
        /// </summary>
        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refDocumentoRequisicao", "refDocumentoEntrada", "Fechada", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(bool), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        /// <summary>
        /// Returns false while ID is 0.
        /// </summary>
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
