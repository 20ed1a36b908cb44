/*
 * Maps one corEscola row to properties and back: name, address and contact text, the SAFT and DD
 * fields, and a logo. InitFromReader reads each column by name. FillParametersInsert and
 * FillParametersUpdate produce the positional value list used for writes, and FillProperties and
 * FillTypes name and type that same list, so all three must keep the same 27-entry order. Both
 * write paths first overwrite PC and USR from the database object. Unlike the other tables here,
 * it implements no business interface, and ID is just an alias for EscolaID.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela corEscola: os dados da escola (ou de cada entidade, refEntidade) que os documentos e relatórios mostram (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class corEscola : DBEntityBase<Sige3Database>
    {
        protected corEscola()
        {
        }

        protected corEscola(Sige3Database database) : base(database)
        {
        }

        public long EscolaID { get; set; }
        public string Nome { get; set; }
        public string Morada { get; set; }
        public string MoradaFacturacao { get; set; }
        public string Localidade { get; set; }
        public string CodigoPostal { get; set; }
        public string CodigoEscolar { get; set; }
        public string Telefone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string Web { get; set; }
        public string NIF { get; set; }
        public string CapitalSocial { get; set; }
        public string Pais { get; set; }
        public string DireccaoNacional { get; set; }
        public string DireccaoRegional { get; set; }
        public string SAFTConservatoria { get; set; }
        public string SAFTRegistoComercial { get; set; }
        public bool Isento { get; set; }
        public byte[] Logo { get; set; }
        public long refEntidade { get; set; }
        public string DDNIB { get; set; }
        public string DDCodigoBanco { get; set; }
        public string DDCodEntidadeCredora { get; set; }
        public int DDTipoOperacao { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID reads and writes EscolaID, so base-class code that uses ID and the EscolaID column
        /// always see the same value.
        /// </summary>
        public override long ID
        {
            get { return EscolaID; }
            set { EscolaID = value; }
        }

        /// <summary>
        /// Every text column maps DBNull to null. EscolaID, Isento, refEntidade, DDTipoOperacao,
        /// PC, UPD, USR and deleted have no null check and need a value in every row. Lookup is by
        /// column name, so column order in the result set is free. Always returns true.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            EscolaID = dr.GetInt64(dr.GetOrdinal("EscolaID"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            Morada = dr.IsDBNull(dr.GetOrdinal("Morada")) ? null : dr.GetString(dr.GetOrdinal("Morada"));
            MoradaFacturacao = dr.IsDBNull(dr.GetOrdinal("MoradaFacturacao")) ? null : dr.GetString(dr.GetOrdinal("MoradaFacturacao"));
            Localidade = dr.IsDBNull(dr.GetOrdinal("Localidade")) ? null : dr.GetString(dr.GetOrdinal("Localidade"));
            CodigoPostal = dr.IsDBNull(dr.GetOrdinal("CodigoPostal")) ? null : dr.GetString(dr.GetOrdinal("CodigoPostal"));
            CodigoEscolar = dr.IsDBNull(dr.GetOrdinal("CodigoEscolar")) ? null : dr.GetString(dr.GetOrdinal("CodigoEscolar"));
            Telefone = dr.IsDBNull(dr.GetOrdinal("Telefone")) ? null : dr.GetString(dr.GetOrdinal("Telefone"));
            Fax = dr.IsDBNull(dr.GetOrdinal("Fax")) ? null : dr.GetString(dr.GetOrdinal("Fax"));
            Email = dr.IsDBNull(dr.GetOrdinal("Email")) ? null : dr.GetString(dr.GetOrdinal("Email"));
            Web = dr.IsDBNull(dr.GetOrdinal("Web")) ? null : dr.GetString(dr.GetOrdinal("Web"));
            NIF = dr.IsDBNull(dr.GetOrdinal("NIF")) ? null : dr.GetString(dr.GetOrdinal("NIF"));
            CapitalSocial = dr.IsDBNull(dr.GetOrdinal("CapitalSocial")) ? null : dr.GetString(dr.GetOrdinal("CapitalSocial"));
            Pais = dr.IsDBNull(dr.GetOrdinal("Pais")) ? null : dr.GetString(dr.GetOrdinal("Pais"));
            DireccaoNacional = dr.IsDBNull(dr.GetOrdinal("DireccaoNacional")) ? null : dr.GetString(dr.GetOrdinal("DireccaoNacional"));
            DireccaoRegional = dr.IsDBNull(dr.GetOrdinal("DireccaoRegional")) ? null : dr.GetString(dr.GetOrdinal("DireccaoRegional"));
            SAFTConservatoria = dr.IsDBNull(dr.GetOrdinal("SAFTConservatoria")) ? null : dr.GetString(dr.GetOrdinal("SAFTConservatoria"));
            SAFTRegistoComercial = dr.IsDBNull(dr.GetOrdinal("SAFTRegistoComercial")) ? null : dr.GetString(dr.GetOrdinal("SAFTRegistoComercial"));
            Isento = dr.GetBoolean(dr.GetOrdinal("Isento"));
            // Logo comes through GetValue and a cast, so a non-binary value in that column would
            // throw here rather than yield null.
            Logo = dr.IsDBNull(dr.GetOrdinal("Logo")) ? null : (byte[])dr.GetValue(dr.GetOrdinal("Logo"));
            refEntidade = dr.GetInt64(dr.GetOrdinal("refEntidade"));
            DDNIB = dr.IsDBNull(dr.GetOrdinal("DDNIB")) ? null : dr.GetString(dr.GetOrdinal("DDNIB"));
            DDCodigoBanco = dr.IsDBNull(dr.GetOrdinal("DDCodigoBanco")) ? null : dr.GetString(dr.GetOrdinal("DDCodigoBanco"));
            DDCodEntidadeCredora = dr.IsDBNull(dr.GetOrdinal("DDCodEntidadeCredora")) ? null : dr.GetString(dr.GetOrdinal("DDCodEntidadeCredora"));
            DDTipoOperacao = dr.GetInt32(dr.GetOrdinal("DDTipoOperacao"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are set on the instance before being queued, so inserting or updating
            // leaves the entity holding the database's current values.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Nome);
            Parameters.Add(Morada);
            Parameters.Add(MoradaFacturacao);
            Parameters.Add(Localidade);
            Parameters.Add(CodigoPostal);
            Parameters.Add(CodigoEscolar);
            Parameters.Add(Telefone);
            Parameters.Add(Fax);
            Parameters.Add(Email);
            Parameters.Add(Web);
            Parameters.Add(NIF);
            Parameters.Add(CapitalSocial);
            Parameters.Add(Pais);
            Parameters.Add(DireccaoNacional);
            Parameters.Add(DireccaoRegional);
            Parameters.Add(SAFTConservatoria);
            Parameters.Add(SAFTRegistoComercial);
            // Isento is the first non-text value. Indices 0 to 16 are the 17 strings, then come
            // Isento (17), Logo (18) and refEntidade (19), matching FillTypes.
            Parameters.Add(Isento);
            Parameters.Add(Logo);
            Parameters.Add(refEntidade);
            Parameters.Add(DDNIB);
            Parameters.Add(DDCodigoBanco);
            Parameters.Add(DDCodEntidadeCredora);
            Parameters.Add(DDTipoOperacao);
            Parameters.Add(PC);
            Parameters.Add(USR);
            // deleted is sent as its int value and is the final entry, at index 26.
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // EscolaID goes first, so the update list holds 28 values and each insert value shifts
            // up one index. For example, deleted moves from 26 to 27.
            Parameters.Add(EscolaID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // Same names in the same order as FillParametersInsert; EscolaID and UPD are left out.
            propriedades.AddRange(new[] { "Nome", "Morada", "MoradaFacturacao", "Localidade", "CodigoPostal", "CodigoEscolar", "Telefone", "Fax", "Email", "Web", "NIF", "CapitalSocial", "Pais", "DireccaoNacional", "DireccaoRegional", "SAFTConservatoria", "SAFTRegistoComercial", "Isento", "Logo", "refEntidade", "DDNIB", "DDCodigoBanco", "DDCodEntidadeCredora", "DDTipoOperacao", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Types match the names slot for slot: 17 strings, bool, byte[], long, three strings,
            // int, two longs, and the int for deleted.
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(bool), typeof(byte[]), typeof(long), typeof(string), typeof(string), typeof(string), typeof(int), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows Nome, which is null when the column was DBNull.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // An ID of 0, the default before a row is read or saved, blocks deletion.
            return ID != 0;
        }

        /// <summary>
        /// Always valid: no field is checked, and ErrorMsg returns an empty string.
        /// </summary>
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
