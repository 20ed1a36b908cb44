/*
 * Maps one tblEscola row: ten nullable strings, a DataCriacao date, the refCantina and refImagem
 * references, and PC, UPD, USR and deleted. InitFromReader null-checks only the string columns and
 * reads the date, reference and other columns directly. The Fill methods produce sixteen write
 * values with matching names and types, and updates put ID first. PC and USR are overwritten from
 * Database on each write. DataCriacao is written as it stands on the object, while UPD is only
 * read.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblEscola (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblEscola : DBEntityBase<Sige3Database>
    {
        protected tblEscola()
        {
        }

        protected tblEscola(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Properties are declared in alphabetical order with NIF and deleted last, but the column
        /// order that counts for writing is the one in FillParametersInsert.
        /// </summary>
        public string Codigo { get; set; }
        public string CodigoPostal { get; set; }
        public string CodigoPostalDesignacao { get; set; }
        public string CodigoPostalExtencao { get; set; }
        /// <summary>
        /// DataCriacao is not stamped here, so a new object keeps default(DateTime),
        /// DateTime.MinValue, unless a caller sets it before insert.
        /// </summary>
        public DateTime DataCriacao { get; set; }
        public override long ID { get; set; }
        public string Localidade { get; set; }
        public string Morada { get; set; }
        public string Nome { get; set; }
        public long PC { get; set; }
        public long refCantina { get; set; }
        public long refImagem { get; set; }
        public string Telefone { get; set; }
        public string Telemovel { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public string NIF { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // Every string column goes through IsDBNull, so a null arrives as null; the date, long
            // and deleted columns are read with no such check.
            Codigo = dr.IsDBNull(dr.GetOrdinal("Codigo")) ? null : dr.GetString(dr.GetOrdinal("Codigo"));
            CodigoPostal = dr.IsDBNull(dr.GetOrdinal("CodigoPostal")) ? null : dr.GetString(dr.GetOrdinal("CodigoPostal"));
            CodigoPostalDesignacao = dr.IsDBNull(dr.GetOrdinal("CodigoPostalDesignacao")) ? null : dr.GetString(dr.GetOrdinal("CodigoPostalDesignacao"));
            CodigoPostalExtencao = dr.IsDBNull(dr.GetOrdinal("CodigoPostalExtencao")) ? null : dr.GetString(dr.GetOrdinal("CodigoPostalExtencao"));
            DataCriacao = dr.GetDateTime(dr.GetOrdinal("DataCriacao"));
            // Reader column order does not matter, because each value is found by name through
            // GetOrdinal.
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            Localidade = dr.IsDBNull(dr.GetOrdinal("Localidade")) ? null : dr.GetString(dr.GetOrdinal("Localidade"));
            Morada = dr.IsDBNull(dr.GetOrdinal("Morada")) ? null : dr.GetString(dr.GetOrdinal("Morada"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            refCantina = dr.GetInt64(dr.GetOrdinal("refCantina"));
            refImagem = dr.GetInt64(dr.GetOrdinal("refImagem"));
            Telefone = dr.IsDBNull(dr.GetOrdinal("Telefone")) ? null : dr.GetString(dr.GetOrdinal("Telefone"));
            Telemovel = dr.IsDBNull(dr.GetOrdinal("Telemovel")) ? null : dr.GetString(dr.GetOrdinal("Telemovel"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            NIF = dr.IsDBNull(dr.GetOrdinal("NIF")) ? null : dr.GetString(dr.GetOrdinal("NIF"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // These are sixteen values in the order that FillProperties and FillTypes also use.
            // For example, index 4 is DataCriacao typed DateTime, index 8 is PC typed long and
            // index 15 is deleted typed int. PC and USR sit apart in the list rather than together
            // at the end.
            Parameters.Add(Codigo);
            Parameters.Add(CodigoPostal);
            Parameters.Add(CodigoPostalDesignacao);
            Parameters.Add(CodigoPostalExtencao);
            Parameters.Add(DataCriacao);
            Parameters.Add(Localidade);
            Parameters.Add(Morada);
            Parameters.Add(Nome);
            Parameters.Add(PC);
            Parameters.Add(refCantina);
            Parameters.Add(refImagem);
            Parameters.Add(Telefone);
            Parameters.Add(Telemovel);
            Parameters.Add(USR);
            Parameters.Add(NIF);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The update list has seventeen values with ID first, so every insert index moves up
            // by one; for example, DataCriacao becomes index 5.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Codigo", "CodigoPostal", "CodigoPostalDesignacao", "CodigoPostalExtencao", "DataCriacao", "Localidade", "Morada", "Nome", "PC", "refCantina", "refImagem", "Telefone", "Telemovel", "USR", "NIF", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(DateTime), typeof(string), typeof(string), typeof(string), typeof(long), typeof(long), typeof(long), typeof(string), typeof(string), typeof(long), typeof(string), typeof(int) });
        }

        public override string DisplayName
        {
            // Null when the Nome column was null.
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
