/*
 * Maps a row of tblMensagemRegraEnvio to an object and back; the row is a named rule with four
 * boolean flags: Informativa, Comunicado, Mensagem and Pergunta. InitFromReader loads every column
 * by name. FillParametersInsert sends six values, and FillParametersUpdate puts ID in front for
 * seven. DisplayName shows Nome.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblMensagemRegraEnvio (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblMensagemRegraEnvio : DBEntityBase<Sige3Database>
    {
        protected tblMensagemRegraEnvio()
        {
        }

        protected tblMensagemRegraEnvio(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public string Nome { get; set; }
        public bool Informativa { get; set; }
        public bool Comunicado { get; set; }
        public bool Mensagem { get; set; }
        public bool Pergunta { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            // Nome may be NULL in the database. It then becomes a null string, which DisplayName
            // passes on.
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            Informativa = dr.GetBoolean(dr.GetOrdinal("Informativa"));
            Comunicado = dr.GetBoolean(dr.GetOrdinal("Comunicado"));
            Mensagem = dr.GetBoolean(dr.GetOrdinal("Mensagem"));
            Pergunta = dr.GetBoolean(dr.GetOrdinal("Pergunta"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // The order Nome, Informativa, Comunicado, Mensagem, Pergunta, deleted matches
            // FillProperties and FillTypes. The flags go out as bool and deleted as its int value.
            Parameters.Add(Nome);
            Parameters.Add(Informativa);
            Parameters.Add(Comunicado);
            Parameters.Add(Mensagem);
            Parameters.Add(Pergunta);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // ID goes first: an update with ID 3 sends [3, Nome, Informativa, Comunicado,
            // Mensagem, Pergunta, deleted].
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "Informativa", "Comunicado", "Mensagem", "Pergunta", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(int) });
        }

        public override string DisplayName
        {
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Returns false until ID is non-zero.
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
