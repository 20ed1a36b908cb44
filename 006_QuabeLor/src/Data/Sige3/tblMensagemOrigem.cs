/*
 * Maps a row of tblMensagemOrigem, which holds Assunto, Text, DataEnvio, refRemetente,
 * refMensagemTipo and refEmRespostaA, between reader columns and ordered parameter lists.
 * InitFromReader fills eight properties and converts refMensagemTipo and deleted from int columns
 * to enums. FillParametersInsert sends seven values in the order that FillProperties and FillTypes
 * also list, and FillParametersUpdate puts ID before them. DisplayName shows Assunto.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblMensagemOrigem (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblMensagemOrigem : DBEntityBase<Sige3Database>
    {
        protected tblMensagemOrigem()
        {
        }

        protected tblMensagemOrigem(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public string Assunto { get; set; }
        public string Text { get; set; }
        public DateTime DataEnvio { get; set; }
        public long refRemetente { get; set; }
        /// <summary>
        /// Stored as an int column; InitFromReader and FillParametersInsert cast between that int
        /// and MensagemTipos.
        /// </summary>
        public global::QuabeLor.Business.Mensagens2.MensagemTipos refMensagemTipo { get; set; }
        /// <summary>
        /// A plain long; an insert sends whatever value it holds, including the default 0.
        /// </summary>
        public long refEmRespostaA { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            // Assunto and Text are the nullable columns: a NULL becomes a null string, and a null
            // Assunto also makes DisplayName null. GetOrdinal is called twice for each of them.
            Assunto = dr.IsDBNull(dr.GetOrdinal("Assunto")) ? null : dr.GetString(dr.GetOrdinal("Assunto"));
            Text = dr.IsDBNull(dr.GetOrdinal("Text")) ? null : dr.GetString(dr.GetOrdinal("Text"));
            DataEnvio = dr.GetDateTime(dr.GetOrdinal("DataEnvio"));
            refRemetente = dr.GetInt64(dr.GetOrdinal("refRemetente"));
            // The int is cast straight to MensagemTipos, so a value with no named member is kept
            // as a number rather than rejected.
            refMensagemTipo = (global::QuabeLor.Business.Mensagens2.MensagemTipos)dr.GetInt32(dr.GetOrdinal("refMensagemTipo"));
            refEmRespostaA = dr.GetInt64(dr.GetOrdinal("refEmRespostaA"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Sends seven values in FillProperties order: Assunto, Text, DataEnvio, refRemetente,
            // (int)refMensagemTipo, refEmRespostaA and (int)deleted. Nothing is restamped from the
            // Database here.
            Parameters.Add(Assunto);
            Parameters.Add(Text);
            Parameters.Add(DataEnvio);
            Parameters.Add(refRemetente);
            Parameters.Add((int)refMensagemTipo);
            Parameters.Add(refEmRespostaA);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // ID goes first, giving eight update parameters.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Assunto", "Text", "DataEnvio", "refRemetente", "refMensagemTipo", "refEmRespostaA", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(DateTime), typeof(long), typeof(int), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return Assunto; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Returns false while ID is still 0.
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
