/*
 * Maps one tblAssinatura row to properties and back, keyed by AssinaturaID through the ID
 * override. InitFromReader reads columns by name; FillParametersInsert builds the six insert
 * values and FillParametersUpdate puts AssinaturaID in front. FillProperties and FillTypes
 * describe the same six values, with Nome last after deleted, so the three lists must stay
 * aligned. UPD is read but not sent.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblAssinatura (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblAssinatura : DBEntityBase<Sige3Database>
    {
        protected tblAssinatura()
        {
        }

        protected tblAssinatura(Sige3Database database) : base(database)
        {
        }

        public long AssinaturaID { get; set; }
        public int Chave { get; set; }
        public string Titulo { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        public string Nome { get; set; }

        /// <summary>
        /// ID reads and writes AssinaturaID; there is no separate field.
        /// </summary>
        public override long ID
        {
            get { return AssinaturaID; }
            set { AssinaturaID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            AssinaturaID = dr.GetInt64(dr.GetOrdinal("AssinaturaID"));
            Chave = dr.GetInt32(dr.GetOrdinal("Chave"));
            // Titulo and Nome are the only columns checked for NULL; deleted is cast to Deleteds
            // unchecked.
            Titulo = dr.IsDBNull(dr.GetOrdinal("Titulo")) ? null : dr.GetString(dr.GetOrdinal("Titulo"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are refreshed from Database before being sent, replacing the values read
            // from the row.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Chave);
            Parameters.Add(Titulo);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
            // Nome goes last, after deleted, matching its place in FillProperties and FillTypes.
            Parameters.Add(Nome);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Seven values: AssinaturaID, then the six insert values.
            Parameters.Add(AssinaturaID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Chave", "Titulo", "PC", "USR", "deleted", "Nome" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(int), typeof(string), typeof(long), typeof(long), typeof(int), typeof(string) });
        }

        public override string DisplayName
        {
            // May be null when the Nome column was NULL.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // False while ID is the default 0.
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
