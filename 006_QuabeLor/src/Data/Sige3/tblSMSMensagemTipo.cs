/*
 * Maps one tblSMSMensagemTipo row, a name, an int Tipo and a subject and text template, between a
 * data reader and the ordered parameter lists for insert and update. InitFromReader reads by
 * column name and turns NULL strings into null. FillParametersInsert, FillProperties and FillTypes
 * list the same seven columns in the same order. FillParametersUpdate adds ID in front. PC and USR
 * are stamped from Database on each write.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblSMSMensagemTipo: SMS/e-mail message types: name, kind (TipoSMS) and the subject and text template (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblSMSMensagemTipo : DBEntityBase<Sige3Database>
    {
        protected tblSMSMensagemTipo()
        {
        }

        protected tblSMSMensagemTipo(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// The key column is named ID, so the ID override is a plain property rather than a wrapper
        /// around a named key.
        /// </summary>
        public override long ID { get; set; }
        public string Nome { get; set; }
        public int Tipo { get; set; }
        public string Assunto { get; set; }
        public string Texto { get; set; }
        public long PC { get; set; }
        public long USR { get; set; }
        public DateTime UPD { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            // NULL Nome, Assunto and Texto become null; since DisplayName returns Nome, such a row
            // displays as null.
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            Assunto = dr.IsDBNull(dr.GetOrdinal("Assunto")) ? null : dr.GetString(dr.GetOrdinal("Assunto"));
            Texto = dr.IsDBNull(dr.GetOrdinal("Texto")) ? null : dr.GetString(dr.GetOrdinal("Texto"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are restamped here, so on update they also reflect the current Database
            // values rather than those loaded.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // The order must stay Nome, Tipo, Assunto, Texto, PC, USR, deleted to match
            // FillProperties and FillTypes index for index.
            Parameters.Add(Nome);
            Parameters.Add(Tipo);
            Parameters.Add(Assunto);
            Parameters.Add(Texto);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // ID then the seven insert values: eight parameters.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "Tipo", "Assunto", "Texto", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(int), typeof(string), typeof(string), typeof(long), typeof(long), typeof(int) });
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
            // A type whose ID is still 0 cannot be deleted.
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
