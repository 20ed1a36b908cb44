/*
 * Maps one tblAssinaturaCustom row to properties and back, keyed by AssinaturaCustomID through the
 * ID override. It carries the same columns as tblAssinatura but with Nome second, after Chave.
 * InitFromReader reads by column name; FillParametersInsert builds six ordered insert values,
 * FillParametersUpdate prefixes the key, and FillProperties and FillTypes must name and type those
 * six values in the same order.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblAssinaturaCustom (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblAssinaturaCustom : DBEntityBase<Sige3Database>
    {
        protected tblAssinaturaCustom()
        {
        }

        protected tblAssinaturaCustom(Sige3Database database) : base(database)
        {
        }

        public long AssinaturaCustomID { get; set; }
        public int Chave { get; set; }
        public string Nome { get; set; }
        public string Titulo { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID is an alias of AssinaturaCustomID.
        /// </summary>
        public override long ID
        {
            get { return AssinaturaCustomID; }
            set { AssinaturaCustomID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            AssinaturaCustomID = dr.GetInt64(dr.GetOrdinal("AssinaturaCustomID"));
            Chave = dr.GetInt32(dr.GetOrdinal("Chave"));
            // Nome and Titulo may be NULL and become null; Chave, PC, USR, UPD and deleted are
            // read directly, with deleted cast without a range check.
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            Titulo = dr.IsDBNull(dr.GetOrdinal("Titulo")) ? null : dr.GetString(dr.GetOrdinal("Titulo"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten from Database before being added, so after the call the
            // object holds the sent values.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Chave);
            // Nome is second here, so this list differs from tblAssinatura's, where it is last.
            Parameters.Add(Nome);
            Parameters.Add(Titulo);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Key first, then the six insert values.
            Parameters.Add(AssinaturaCustomID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Chave", "Nome", "Titulo", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(int), typeof(string), typeof(string), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Null when the Nome column was NULL.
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
