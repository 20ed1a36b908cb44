/*
 * Maps one wide tblPIUtilizador row between a data reader and positional parameter lists. The row
 * holds an order number, year and creator references, an Estado, identity and address strings, a
 * Pai block and a Mae block, four NomeOutros/ContactoOutros pairs, four bool flags, Obs and four
 * refParentesco references. InitFromReader reads each column by name. FillParametersInsert,
 * FillProperties and FillTypes emit the same 59 columns in one shared order, and
 * FillParametersUpdate puts PIUtilizadorID in front. PC and USR are stamped from the database on
 * every write, and UPD is read but never written.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblPIUtilizador (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblPIUtilizador : DBEntityBase<Sige3Database>
    {
        protected tblPIUtilizador()
        {
        }

        protected tblPIUtilizador(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// This is the key column; ID below reads and writes the same value.
        /// </summary>
        public long PIUtilizadorID { get; set; }
        /// <summary>
        /// NumeroOrdem and AnoInscricao are ints, read with GetInt32 and listed as typeof(int),
        /// unlike the long references beside them.
        /// </summary>
        public int NumeroOrdem { get; set; }
        public long refAnoLectivo { get; set; }
        public long refAnoEscolaridade { get; set; }
        public long refUtilizadorCriado { get; set; }
        /// <summary>
        /// Estado uses the PIEstados enum here but is read and written as an int.
        /// </summary>
        public global::QuabeLor.Business.PreInscricoes.PIEstados Estado { get; set; }
        public int AnoInscricao { get; set; }
        public string Nome { get; set; }
        /// <summary>
        /// DataNascimento is a non-nullable DateTime read without a DBNull check, so a value is
        /// expected in every row.
        /// </summary>
        public DateTime DataNascimento { get; set; }
        public string BI { get; set; }
        public string NIF { get; set; }
        public string Naturalidade { get; set; }
        /// <summary>
        /// The identity, address and contact fields are all nullable strings, read through IsDBNull
        /// and sent as they stand.
        /// </summary>
        public string Rua { get; set; }
        public string Morada { get; set; }
        public string Localidade { get; set; }
        public string CodigoPostal { get; set; }
        public string CodigoPostalExtencao { get; set; }
        public string CodigoPostalDesignacao { get; set; }
        public string Distrito { get; set; }
        public string Concelho { get; set; }
        public string Freguesia { get; set; }
        public string EstabelecimentoEnsino { get; set; }
        public string Pai { get; set; }
        public string NIFPai { get; set; }
        public string MoradaPai { get; set; }
        public string LocalidadePai { get; set; }
        public string CodigoPostalPai { get; set; }
        public string TelefonePai { get; set; }
        public string TelemovelPai { get; set; }
        public string TelTrabalhoPai { get; set; }
        public string EmailPai { get; set; }
        public string Mae { get; set; }
        public string NIFMae { get; set; }
        public string MoradaMae { get; set; }
        public string LocalidadeMae { get; set; }
        public string CodigoPostalMae { get; set; }
        public string TelefoneMae { get; set; }
        public string TelemovelMae { get; set; }
        public string TelTrabalhoMae { get; set; }
        public string EmailMae { get; set; }
        /// <summary>
        /// Each of the four numbered NomeOutros/ContactoOutros pairs is stored as separate columns,
        /// so every method handles each pair individually.
        /// </summary>
        public string NomeOutros1 { get; set; }
        public string ContactoOutros1 { get; set; }
        public string NomeOutros2 { get; set; }
        public string ContactoOutros2 { get; set; }
        public string NomeOutros3 { get; set; }
        public string ContactoOutros3 { get; set; }
        public string NomeOutros4 { get; set; }
        public string ContactoOutros4 { get; set; }
        /// <summary>
        /// The four flags are plain bools read with GetBoolean and sent as bool, with no null
        /// handling.
        /// </summary>
        public bool FilhoFuncionario { get; set; }
        public bool FilhoExAluno { get; set; }
        public bool IrmaoNoColegio { get; set; }
        public bool IrmaoPreInscrito { get; set; }
        public string Obs { get; set; }
        public long PC { get; set; }
        /// <summary>
        /// UPD is filled by InitFromReader only; no Fill method sends it.
        /// </summary>
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        /// <summary>
        /// In every list the Fill methods build, the four refParentesco values come after deleted
        /// rather than beside the other references.
        /// </summary>
        public long refParentesco1 { get; set; }
        public long refParentesco2 { get; set; }
        public long refParentesco3 { get; set; }
        public long refParentesco4 { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return PIUtilizadorID; }
            set { PIUtilizadorID = value; }
        }

        /// <summary>
        /// String columns go through IsDBNull and become null when the row holds NULL, looking each
        /// ordinal up twice. The int, long, DateTime and bool columns, including DataNascimento and
        /// the refParentesco references, are read directly.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            PIUtilizadorID = dr.GetInt64(dr.GetOrdinal("PIUtilizadorID"));
            NumeroOrdem = dr.GetInt32(dr.GetOrdinal("NumeroOrdem"));
            refAnoLectivo = dr.GetInt64(dr.GetOrdinal("refAnoLectivo"));
            refAnoEscolaridade = dr.GetInt64(dr.GetOrdinal("refAnoEscolaridade"));
            refUtilizadorCriado = dr.GetInt64(dr.GetOrdinal("refUtilizadorCriado"));
            // The int is cast to PIEstados without a range check, so an unknown value is kept as a
            // bare number.
            Estado = (global::QuabeLor.Business.PreInscricoes.PIEstados)dr.GetInt32(dr.GetOrdinal("Estado"));
            AnoInscricao = dr.GetInt32(dr.GetOrdinal("AnoInscricao"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            DataNascimento = dr.GetDateTime(dr.GetOrdinal("DataNascimento"));
            BI = dr.IsDBNull(dr.GetOrdinal("BI")) ? null : dr.GetString(dr.GetOrdinal("BI"));
            NIF = dr.IsDBNull(dr.GetOrdinal("NIF")) ? null : dr.GetString(dr.GetOrdinal("NIF"));
            Naturalidade = dr.IsDBNull(dr.GetOrdinal("Naturalidade")) ? null : dr.GetString(dr.GetOrdinal("Naturalidade"));
            Rua = dr.IsDBNull(dr.GetOrdinal("Rua")) ? null : dr.GetString(dr.GetOrdinal("Rua"));
            Morada = dr.IsDBNull(dr.GetOrdinal("Morada")) ? null : dr.GetString(dr.GetOrdinal("Morada"));
            Localidade = dr.IsDBNull(dr.GetOrdinal("Localidade")) ? null : dr.GetString(dr.GetOrdinal("Localidade"));
            CodigoPostal = dr.IsDBNull(dr.GetOrdinal("CodigoPostal")) ? null : dr.GetString(dr.GetOrdinal("CodigoPostal"));
            CodigoPostalExtencao = dr.IsDBNull(dr.GetOrdinal("CodigoPostalExtencao")) ? null : dr.GetString(dr.GetOrdinal("CodigoPostalExtencao"));
            CodigoPostalDesignacao = dr.IsDBNull(dr.GetOrdinal("CodigoPostalDesignacao")) ? null : dr.GetString(dr.GetOrdinal("CodigoPostalDesignacao"));
            Distrito = dr.IsDBNull(dr.GetOrdinal("Distrito")) ? null : dr.GetString(dr.GetOrdinal("Distrito"));
            Concelho = dr.IsDBNull(dr.GetOrdinal("Concelho")) ? null : dr.GetString(dr.GetOrdinal("Concelho"));
            Freguesia = dr.IsDBNull(dr.GetOrdinal("Freguesia")) ? null : dr.GetString(dr.GetOrdinal("Freguesia"));
            EstabelecimentoEnsino = dr.IsDBNull(dr.GetOrdinal("EstabelecimentoEnsino")) ? null : dr.GetString(dr.GetOrdinal("EstabelecimentoEnsino"));
            Pai = dr.IsDBNull(dr.GetOrdinal("Pai")) ? null : dr.GetString(dr.GetOrdinal("Pai"));
            NIFPai = dr.IsDBNull(dr.GetOrdinal("NIFPai")) ? null : dr.GetString(dr.GetOrdinal("NIFPai"));
            MoradaPai = dr.IsDBNull(dr.GetOrdinal("MoradaPai")) ? null : dr.GetString(dr.GetOrdinal("MoradaPai"));
            LocalidadePai = dr.IsDBNull(dr.GetOrdinal("LocalidadePai")) ? null : dr.GetString(dr.GetOrdinal("LocalidadePai"));
            CodigoPostalPai = dr.IsDBNull(dr.GetOrdinal("CodigoPostalPai")) ? null : dr.GetString(dr.GetOrdinal("CodigoPostalPai"));
            TelefonePai = dr.IsDBNull(dr.GetOrdinal("TelefonePai")) ? null : dr.GetString(dr.GetOrdinal("TelefonePai"));
            TelemovelPai = dr.IsDBNull(dr.GetOrdinal("TelemovelPai")) ? null : dr.GetString(dr.GetOrdinal("TelemovelPai"));
            TelTrabalhoPai = dr.IsDBNull(dr.GetOrdinal("TelTrabalhoPai")) ? null : dr.GetString(dr.GetOrdinal("TelTrabalhoPai"));
            EmailPai = dr.IsDBNull(dr.GetOrdinal("EmailPai")) ? null : dr.GetString(dr.GetOrdinal("EmailPai"));
            Mae = dr.IsDBNull(dr.GetOrdinal("Mae")) ? null : dr.GetString(dr.GetOrdinal("Mae"));
            NIFMae = dr.IsDBNull(dr.GetOrdinal("NIFMae")) ? null : dr.GetString(dr.GetOrdinal("NIFMae"));
            MoradaMae = dr.IsDBNull(dr.GetOrdinal("MoradaMae")) ? null : dr.GetString(dr.GetOrdinal("MoradaMae"));
            LocalidadeMae = dr.IsDBNull(dr.GetOrdinal("LocalidadeMae")) ? null : dr.GetString(dr.GetOrdinal("LocalidadeMae"));
            CodigoPostalMae = dr.IsDBNull(dr.GetOrdinal("CodigoPostalMae")) ? null : dr.GetString(dr.GetOrdinal("CodigoPostalMae"));
            TelefoneMae = dr.IsDBNull(dr.GetOrdinal("TelefoneMae")) ? null : dr.GetString(dr.GetOrdinal("TelefoneMae"));
            TelemovelMae = dr.IsDBNull(dr.GetOrdinal("TelemovelMae")) ? null : dr.GetString(dr.GetOrdinal("TelemovelMae"));
            TelTrabalhoMae = dr.IsDBNull(dr.GetOrdinal("TelTrabalhoMae")) ? null : dr.GetString(dr.GetOrdinal("TelTrabalhoMae"));
            EmailMae = dr.IsDBNull(dr.GetOrdinal("EmailMae")) ? null : dr.GetString(dr.GetOrdinal("EmailMae"));
            NomeOutros1 = dr.IsDBNull(dr.GetOrdinal("NomeOutros1")) ? null : dr.GetString(dr.GetOrdinal("NomeOutros1"));
            ContactoOutros1 = dr.IsDBNull(dr.GetOrdinal("ContactoOutros1")) ? null : dr.GetString(dr.GetOrdinal("ContactoOutros1"));
            NomeOutros2 = dr.IsDBNull(dr.GetOrdinal("NomeOutros2")) ? null : dr.GetString(dr.GetOrdinal("NomeOutros2"));
            ContactoOutros2 = dr.IsDBNull(dr.GetOrdinal("ContactoOutros2")) ? null : dr.GetString(dr.GetOrdinal("ContactoOutros2"));
            NomeOutros3 = dr.IsDBNull(dr.GetOrdinal("NomeOutros3")) ? null : dr.GetString(dr.GetOrdinal("NomeOutros3"));
            ContactoOutros3 = dr.IsDBNull(dr.GetOrdinal("ContactoOutros3")) ? null : dr.GetString(dr.GetOrdinal("ContactoOutros3"));
            NomeOutros4 = dr.IsDBNull(dr.GetOrdinal("NomeOutros4")) ? null : dr.GetString(dr.GetOrdinal("NomeOutros4"));
            ContactoOutros4 = dr.IsDBNull(dr.GetOrdinal("ContactoOutros4")) ? null : dr.GetString(dr.GetOrdinal("ContactoOutros4"));
            FilhoFuncionario = dr.GetBoolean(dr.GetOrdinal("FilhoFuncionario"));
            FilhoExAluno = dr.GetBoolean(dr.GetOrdinal("FilhoExAluno"));
            IrmaoNoColegio = dr.GetBoolean(dr.GetOrdinal("IrmaoNoColegio"));
            IrmaoPreInscrito = dr.GetBoolean(dr.GetOrdinal("IrmaoPreInscrito"));
            Obs = dr.IsDBNull(dr.GetOrdinal("Obs")) ? null : dr.GetString(dr.GetOrdinal("Obs"));
            // PC, UPD and USR are read back as stored, replacing whatever stamps the entity held.
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            // Reads are by column name, so their order here does not matter. It mirrors the Fill
            // methods, where deleted precedes the refParentesco values.
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            refParentesco1 = dr.GetInt64(dr.GetOrdinal("refParentesco1"));
            refParentesco2 = dr.GetInt64(dr.GetOrdinal("refParentesco2"));
            refParentesco3 = dr.GetInt64(dr.GetOrdinal("refParentesco3"));
            refParentesco4 = dr.GetInt64(dr.GetOrdinal("refParentesco4"));
            return true;
        }

        /// <summary>
        /// PC and USR are replaced with Database.GetPC and Database.GetUSR before anything is
        /// added, so the entity holds the stamped values after the call. It adds 59 values with no
        /// key and no UPD. Position n pairs with name n in FillProperties and type n in FillTypes;
        /// for example, position 5 is Estado as an int and position 8 is DataNascimento as a
        /// DateTime.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(NumeroOrdem);
            Parameters.Add(refAnoLectivo);
            Parameters.Add(refAnoEscolaridade);
            Parameters.Add(refUtilizadorCriado);
            // The enum goes in as its int value, to match typeof(int) in FillTypes.
            Parameters.Add((int)Estado);
            Parameters.Add(AnoInscricao);
            // Strings, null ones included, are added unchanged; no trimming or length check
            // happens here.
            Parameters.Add(Nome);
            Parameters.Add(DataNascimento);
            Parameters.Add(BI);
            Parameters.Add(NIF);
            Parameters.Add(Naturalidade);
            Parameters.Add(Rua);
            Parameters.Add(Morada);
            Parameters.Add(Localidade);
            Parameters.Add(CodigoPostal);
            Parameters.Add(CodigoPostalExtencao);
            Parameters.Add(CodigoPostalDesignacao);
            Parameters.Add(Distrito);
            Parameters.Add(Concelho);
            Parameters.Add(Freguesia);
            Parameters.Add(EstabelecimentoEnsino);
            Parameters.Add(Pai);
            Parameters.Add(NIFPai);
            Parameters.Add(MoradaPai);
            Parameters.Add(LocalidadePai);
            Parameters.Add(CodigoPostalPai);
            Parameters.Add(TelefonePai);
            Parameters.Add(TelemovelPai);
            Parameters.Add(TelTrabalhoPai);
            Parameters.Add(EmailPai);
            Parameters.Add(Mae);
            Parameters.Add(NIFMae);
            Parameters.Add(MoradaMae);
            Parameters.Add(LocalidadeMae);
            Parameters.Add(CodigoPostalMae);
            Parameters.Add(TelefoneMae);
            Parameters.Add(TelemovelMae);
            Parameters.Add(TelTrabalhoMae);
            Parameters.Add(EmailMae);
            Parameters.Add(NomeOutros1);
            Parameters.Add(ContactoOutros1);
            Parameters.Add(NomeOutros2);
            Parameters.Add(ContactoOutros2);
            Parameters.Add(NomeOutros3);
            Parameters.Add(ContactoOutros3);
            Parameters.Add(NomeOutros4);
            Parameters.Add(ContactoOutros4);
            // The four flags follow the last ContactoOutros value and go in as bool.
            Parameters.Add(FilhoFuncionario);
            Parameters.Add(FilhoExAluno);
            Parameters.Add(IrmaoNoColegio);
            Parameters.Add(IrmaoPreInscrito);
            Parameters.Add(Obs);
            // The audit and state columns come before the refParentesco values, and any new column
            // added here needs the same slot in FillProperties and FillTypes.
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
            // These four long values are written even when zero; nothing here maps 0 to NULL.
            Parameters.Add(refParentesco1);
            Parameters.Add(refParentesco2);
            Parameters.Add(refParentesco3);
            Parameters.Add(refParentesco4);
        }

        /// <summary>
        /// 60 entries: PIUtilizadorID, then all 59 insert values, so every insert position shifts
        /// up by one in an update.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(PIUtilizadorID);
            FillParametersInsert(Parameters);
        }

        /// <summary>
        /// Each of the 59 names sits at the same index as its value in FillParametersInsert.
        /// </summary>
        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "NumeroOrdem", "refAnoLectivo", "refAnoEscolaridade", "refUtilizadorCriado", "Estado", "AnoInscricao", "Nome", "DataNascimento", "BI", "NIF", "Naturalidade", "Rua", "Morada", "Localidade", "CodigoPostal", "CodigoPostalExtencao", "CodigoPostalDesignacao", "Distrito", "Concelho", "Freguesia", "EstabelecimentoEnsino", "Pai", "NIFPai", "MoradaPai", "LocalidadePai", "CodigoPostalPai", "TelefonePai", "TelemovelPai", "TelTrabalhoPai", "EmailPai", "Mae", "NIFMae", "MoradaMae", "LocalidadeMae", "CodigoPostalMae", "TelefoneMae", "TelemovelMae", "TelTrabalhoMae", "EmailMae", "NomeOutros1", "ContactoOutros1", "NomeOutros2", "ContactoOutros2", "NomeOutros3", "ContactoOutros3", "NomeOutros4", "ContactoOutros4", "FilhoFuncionario", "FilhoExAluno", "IrmaoNoColegio", "IrmaoPreInscrito", "Obs", "PC", "USR", "deleted", "refParentesco1", "refParentesco2", "refParentesco3", "refParentesco4" });
        }

        /// <summary>
        /// One type per name: int for NumeroOrdem, Estado, AnoInscricao and deleted; long for the
        /// references, PC and USR; DateTime for DataNascimento; bool for the four flags; and string
        /// for the rest.
        /// </summary>
        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(int), typeof(long), typeof(long), typeof(long), typeof(int), typeof(int), typeof(string), typeof(DateTime), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(string), typeof(long), typeof(long), typeof(int), typeof(long), typeof(long), typeof(long), typeof(long) });
        }

        /// <summary>
        /// Returns Nome as read, so this is null when the Nome column was NULL.
        /// </summary>
        public override string DisplayName
        {
            get { return Nome; }
        }

        /// <summary>
        /// CanUpdate returns true for any state of the record, even with ID 0.
        /// </summary>
        public override bool CanUpdate()
        {
            return true;
        }

        /// <summary>
        /// Only a record with a non-zero ID can be deleted, and a freshly constructed one starts at
        /// ID 0.
        /// </summary>
        public override bool CanDelete()
        {
            return ID != 0;
        }

        /// <summary>
        /// NoError is always true and ErrorMsg always empty, so this layer reports no validation
        /// errors for the record.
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
