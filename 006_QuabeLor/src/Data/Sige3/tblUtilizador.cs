/*
 * Maps one tblUtilizador row to properties and back on a Sige3Database. It is the widest of these
 * tables, holding identity and document data, address and contacts, password, PIN and salt
 * strings, a fingerprint blob, credit limits, many references to other tables, and the PC, USR and
 * UPD audit columns. InitFromReader reads each column by name and converts the int columns Tipo,
 * Estado and Sexo to their enums. FillParametersInsert stamps PC and USR, emits 67 ordered values
 * and converts those enums back to int. FillParametersUpdate sends UtilizadorID followed by the
 * same 67 values. FillProperties names these columns in the same order, and FillTypes gives their
 * types.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblUtilizador (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblUtilizador : DBEntityBase<Sige3Database>
    {
        protected tblUtilizador()
        {
        }

        protected tblUtilizador(Sige3Database database) : base(database)
        {
        }

        public long UtilizadorID { get; set; }
        public long Processo { get; set; }
        /// <summary>
        /// Tipo and Estado are enums held in int columns; the conversion happens in InitFromReader
        /// and FillParametersInsert.
        /// </summary>
        public global::QuabeLor.Business.Utilizadores.UtilizadorTipos Tipo { get; set; }
        public global::QuabeLor.Business.Utilizadores.UtilizadorEstados Estado { get; set; }
        public string Codigo { get; set; }
        public string Nome { get; set; }
        public string NomeCompleto { get; set; }
        /// <summary>
        /// Sexo is likewise an enum stored in an int column.
        /// </summary>
        public global::QuabeLor.Types.Enums2.Sexos Sexo { get; set; }
        /// <summary>
        /// DataNascimento, the BI dates and the other dates are non-nullable DateTime, so the
        /// entity cannot hold a missing date. A new instance starts at DateTime.MinValue.
        /// </summary>
        public DateTime DataNascimento { get; set; }
        public string Nacionalidade { get; set; }
        public string Naturalidade { get; set; }
        public string BI { get; set; }
        public DateTime BIValidade { get; set; }
        public DateTime BIDataEmissao { get; set; }
        public string BIArquivo { get; set; }
        public string NContribuinte { get; set; }
        public string Morada { get; set; }
        public string Localidade { get; set; }
        public string CodigoPostal { get; set; }
        public string CodigoPostalExtencao { get; set; }
        public string CodigoPostalDesignacao { get; set; }
        public string Telemovel { get; set; }
        public string TelCasa { get; set; }
        public string TelEmprego { get; set; }
        public string Email { get; set; }
        public string EmailUtilizador { get; set; }
        public string EncEducacao { get; set; }
        public string Observacoes { get; set; }
        public string ExternalID { get; set; }
        public string E360ID { get; set; }
        public string WindowsUserName { get; set; }
        public string ChaveTr2000 { get; set; }
        public string ChaveCodutiTr2000 { get; set; }
        /// <summary>
        /// Salt, Password and Pin are copied between the reader and the parameter list exactly as
        /// held, with no processing in this class.
        /// </summary>
        public string Salt { get; set; }
        public string Password { get; set; }
        public string Pin { get; set; }
        public string AcesoWeb { get; set; }
        public DateTime DataAlteracaoPassword { get; set; }
        public DateTime DataAlteracaoPin { get; set; }
        public DateTime DataAlteracaoPinEncarregado { get; set; }
        public DateTime DataIncricao { get; set; }
        public int FingerPrintNumber { get; set; }
        /// <summary>
        /// FingerPrint is the only column here read with an IsDBNull check, so it is null when the
        /// column is NULL.
        /// </summary>
        public byte[] FingerPrint { get; set; }
        /// <summary>
        /// Checksum1 and Checksum2 are plain ints read and written as given. Nothing in this class
        /// computes them.
        /// </summary>
        public int Checksum1 { get; set; }
        public int Checksum2 { get; set; }
        public bool SMSActivo { get; set; }
        /// <summary>
        /// LimiteCredito and LimiteDiario use decimal end to end: GetDecimal on read, a boxed
        /// decimal on write, and typeof(decimal) in FillTypes.
        /// </summary>
        public decimal LimiteCredito { get; set; }
        public decimal LimiteDiario { get; set; }
        public long refImagem { get; set; }
        public long refBusZona { get; set; }
        public bool BusSemCursoZona { get; set; }
        public bool RequerAutorizacao { get; set; }
        public long refUtilizadorClasse { get; set; }
        public long refEscalao { get; set; }
        public long refRefeitorio { get; set; }
        public long refTerceiro { get; set; }
        public long refFeriasPerfil { get; set; }
        public long refPIUtilizador { get; set; }
        public long refProcessoID { get; set; }
        public long refTurno { get; set; }
        public bool RefeicoesMultiplas { get; set; }
        public string Empresa { get; set; }
        public string NumeroSegurancaSocial { get; set; }
        public bool PodeAutorizarCompra { get; set; }
        public long refGestorConta { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID is an alias of UtilizadorID. CanDelete tests ID and FillParametersUpdate sends
        /// UtilizadorID, and both are the same stored value.
        /// </summary>
        public override long ID
        {
            get { return UtilizadorID; }
            set { UtilizadorID = value; }
        }

        // Text columns are read with GetString, which gives "" for NULL (MioDataReader), as the callers expect
        // (e.g. the TordeLio and Primavera exports read CodigoPostal.Length).
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            UtilizadorID = dr.GetInt64(dr.GetOrdinal("UtilizadorID"));
            Processo = dr.GetInt64(dr.GetOrdinal("Processo"));
            // Casting an int to an enum never throws in C#, so a Tipo or Estado number with no
            // named member still loads as that raw value.
            Tipo = (global::QuabeLor.Business.Utilizadores.UtilizadorTipos)dr.GetInt32(dr.GetOrdinal("Tipo"));
            Estado = (global::QuabeLor.Business.Utilizadores.UtilizadorEstados)dr.GetInt32(dr.GetOrdinal("Estado"));
            Codigo = dr.GetString(dr.GetOrdinal("Codigo"));
            Nome = dr.GetString(dr.GetOrdinal("Nome"));
            NomeCompleto = dr.GetString(dr.GetOrdinal("NomeCompleto"));
            Sexo = (global::QuabeLor.Types.Enums2.Sexos)dr.GetInt32(dr.GetOrdinal("Sexo"));
            // The date columns (DataNascimento, the BI dates, the password and PIN change dates,
            // DataIncricao and UPD) are all read with GetDateTime and no null check.
            DataNascimento = dr.GetDateTime(dr.GetOrdinal("DataNascimento"));
            Nacionalidade = dr.GetString(dr.GetOrdinal("Nacionalidade"));
            Naturalidade = dr.GetString(dr.GetOrdinal("Naturalidade"));
            BI = dr.GetString(dr.GetOrdinal("BI"));
            BIValidade = dr.GetDateTime(dr.GetOrdinal("BIValidade"));
            BIDataEmissao = dr.GetDateTime(dr.GetOrdinal("BIDataEmissao"));
            BIArquivo = dr.GetString(dr.GetOrdinal("BIArquivo"));
            NContribuinte = dr.GetString(dr.GetOrdinal("NContribuinte"));
            Morada = dr.GetString(dr.GetOrdinal("Morada"));
            Localidade = dr.GetString(dr.GetOrdinal("Localidade"));
            CodigoPostal = dr.GetString(dr.GetOrdinal("CodigoPostal"));
            CodigoPostalExtencao = dr.GetString(dr.GetOrdinal("CodigoPostalExtencao"));
            CodigoPostalDesignacao = dr.GetString(dr.GetOrdinal("CodigoPostalDesignacao"));
            Telemovel = dr.GetString(dr.GetOrdinal("Telemovel"));
            TelCasa = dr.GetString(dr.GetOrdinal("TelCasa"));
            TelEmprego = dr.GetString(dr.GetOrdinal("TelEmprego"));
            Email = dr.GetString(dr.GetOrdinal("Email"));
            EmailUtilizador = dr.GetString(dr.GetOrdinal("EmailUtilizador"));
            EncEducacao = dr.GetString(dr.GetOrdinal("EncEducacao"));
            Observacoes = dr.GetString(dr.GetOrdinal("Observacoes"));
            ExternalID = dr.GetString(dr.GetOrdinal("ExternalID"));
            E360ID = dr.GetString(dr.GetOrdinal("E360ID"));
            WindowsUserName = dr.GetString(dr.GetOrdinal("WindowsUserName"));
            ChaveTr2000 = dr.GetString(dr.GetOrdinal("ChaveTr2000"));
            ChaveCodutiTr2000 = dr.GetString(dr.GetOrdinal("ChaveCodutiTr2000"));
            Salt = dr.GetString(dr.GetOrdinal("Salt"));
            Password = dr.GetString(dr.GetOrdinal("Password"));
            Pin = dr.GetString(dr.GetOrdinal("Pin"));
            AcesoWeb = dr.GetString(dr.GetOrdinal("AcesoWeb"));
            DataAlteracaoPassword = dr.GetDateTime(dr.GetOrdinal("DataAlteracaoPassword"));
            DataAlteracaoPin = dr.GetDateTime(dr.GetOrdinal("DataAlteracaoPin"));
            DataAlteracaoPinEncarregado = dr.GetDateTime(dr.GetOrdinal("DataAlteracaoPinEncarregado"));
            DataIncricao = dr.GetDateTime(dr.GetOrdinal("DataIncricao"));
            FingerPrintNumber = dr.GetInt32(dr.GetOrdinal("FingerPrintNumber"));
            // GetValue returns object, so the blob is cast to byte[]. NULL becomes null, which
            // FillParametersInsert later sends back as a null element.
            FingerPrint = dr.IsDBNull(dr.GetOrdinal("FingerPrint")) ? null : (byte[])dr.GetValue(dr.GetOrdinal("FingerPrint"));
            Checksum1 = dr.GetInt32(dr.GetOrdinal("Checksum1"));
            Checksum2 = dr.GetInt32(dr.GetOrdinal("Checksum2"));
            // The bool columns SMSActivo, BusSemCursoZona, RequerAutorizacao, RefeicoesMultiplas
            // and PodeAutorizarCompra use GetBoolean here and are sent as boxed bool values.
            SMSActivo = dr.GetBoolean(dr.GetOrdinal("SMSActivo"));
            LimiteCredito = dr.GetDecimal(dr.GetOrdinal("LimiteCredito"));
            LimiteDiario = dr.GetDecimal(dr.GetOrdinal("LimiteDiario"));
            refImagem = dr.GetInt64(dr.GetOrdinal("refImagem"));
            refBusZona = dr.GetInt64(dr.GetOrdinal("refBusZona"));
            BusSemCursoZona = dr.GetBoolean(dr.GetOrdinal("BusSemCursoZona"));
            RequerAutorizacao = dr.GetBoolean(dr.GetOrdinal("RequerAutorizacao"));
            refUtilizadorClasse = dr.GetInt64(dr.GetOrdinal("refUtilizadorClasse"));
            refEscalao = dr.GetInt64(dr.GetOrdinal("refEscalao"));
            refRefeitorio = dr.GetInt64(dr.GetOrdinal("refRefeitorio"));
            refTerceiro = dr.GetInt64(dr.GetOrdinal("refTerceiro"));
            refFeriasPerfil = dr.GetInt64(dr.GetOrdinal("refFeriasPerfil"));
            refPIUtilizador = dr.GetInt64(dr.GetOrdinal("refPIUtilizador"));
            refProcessoID = dr.GetInt64(dr.GetOrdinal("refProcessoID"));
            refTurno = dr.GetInt64(dr.GetOrdinal("refTurno"));
            RefeicoesMultiplas = dr.GetBoolean(dr.GetOrdinal("RefeicoesMultiplas"));
            Empresa = dr.GetString(dr.GetOrdinal("Empresa"));
            NumeroSegurancaSocial = dr.GetString(dr.GetOrdinal("NumeroSegurancaSocial"));
            PodeAutorizarCompra = dr.GetBoolean(dr.GetOrdinal("PodeAutorizarCompra"));
            refGestorConta = dr.GetInt64(dr.GetOrdinal("refGestorConta"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            // deleted is read as an int and cast to Deleteds, the reverse of the (int) cast at the
            // end of FillParametersInsert.
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR on the entity are overwritten from Database each time the values are
            // built. This also happens during an update, so values set by a caller are discarded.
            // UPD is read but never sent from here.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Processo);
            // Enums go out as their int values, mirroring the casts in InitFromReader. For
            // example, a Tipo read from a column value of 2 is sent back as 2.
            Parameters.Add((int)Tipo);
            Parameters.Add((int)Estado);
            Parameters.Add(Codigo);
            Parameters.Add(Nome);
            Parameters.Add(NomeCompleto);
            Parameters.Add((int)Sexo);
            Parameters.Add(DataNascimento);
            Parameters.Add(Nacionalidade);
            Parameters.Add(Naturalidade);
            Parameters.Add(BI);
            Parameters.Add(BIValidade);
            Parameters.Add(BIDataEmissao);
            Parameters.Add(BIArquivo);
            Parameters.Add(NContribuinte);
            Parameters.Add(Morada);
            Parameters.Add(Localidade);
            Parameters.Add(CodigoPostal);
            Parameters.Add(CodigoPostalExtencao);
            Parameters.Add(CodigoPostalDesignacao);
            Parameters.Add(Telemovel);
            Parameters.Add(TelCasa);
            Parameters.Add(TelEmprego);
            Parameters.Add(Email);
            Parameters.Add(EmailUtilizador);
            Parameters.Add(EncEducacao);
            Parameters.Add(Observacoes);
            Parameters.Add(ExternalID);
            Parameters.Add(E360ID);
            Parameters.Add(WindowsUserName);
            Parameters.Add(ChaveTr2000);
            Parameters.Add(ChaveCodutiTr2000);
            Parameters.Add(Salt);
            Parameters.Add(Password);
            Parameters.Add(Pin);
            Parameters.Add(AcesoWeb);
            Parameters.Add(DataAlteracaoPassword);
            Parameters.Add(DataAlteracaoPin);
            Parameters.Add(DataAlteracaoPinEncarregado);
            Parameters.Add(DataIncricao);
            Parameters.Add(FingerPrintNumber);
            // A null FingerPrint is added to the list as a null element.
            Parameters.Add(FingerPrint);
            Parameters.Add(Checksum1);
            Parameters.Add(Checksum2);
            Parameters.Add(SMSActivo);
            Parameters.Add(LimiteCredito);
            Parameters.Add(LimiteDiario);
            Parameters.Add(refImagem);
            Parameters.Add(refBusZona);
            Parameters.Add(BusSemCursoZona);
            Parameters.Add(RequerAutorizacao);
            Parameters.Add(refUtilizadorClasse);
            Parameters.Add(refEscalao);
            Parameters.Add(refRefeitorio);
            Parameters.Add(refTerceiro);
            Parameters.Add(refFeriasPerfil);
            Parameters.Add(refPIUtilizador);
            Parameters.Add(refProcessoID);
            Parameters.Add(refTurno);
            Parameters.Add(RefeicoesMultiplas);
            Parameters.Add(Empresa);
            Parameters.Add(NumeroSegurancaSocial);
            Parameters.Add(PodeAutorizarCompra);
            Parameters.Add(refGestorConta);
            // The last three values are always PC, USR, and deleted as an int, as in every stamped
            // Sige3 row, which makes 67 values in all.
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // An update sends 68 values: UtilizadorID first, then the 67 insert values. A column
            // added to the insert therefore becomes part of the update too.
            Parameters.Add(UtilizadorID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // The names follow FillParametersInsert one for one, with Processo, Tipo and Estado at
            // the start and PC, USR and deleted at the end. A new column has to go in at the
            // matching position here and in FillTypes.
            propriedades.AddRange(new[] { "Processo", "Tipo", "Estado", "Codigo", "Nome", "NomeCompleto", "Sexo", "DataNascimento", "Nacionalidade", "Naturalidade", "BI", "BIValidade", "BIDataEmissao", "BIArquivo", "NContribuinte", "Morada", "Localidade", "CodigoPostal", "CodigoPostalExtencao", "CodigoPostalDesignacao", "Telemovel", "TelCasa", "TelEmprego", "Email", "EmailUtilizador", "EncEducacao", "Observacoes", "ExternalID", "E360ID", "WindowsUserName", "ChaveTr2000", "ChaveCodutiTr2000", "Salt", "Password", "Pin", "AcesoWeb", "DataAlteracaoPassword", "DataAlteracaoPin", "DataAlteracaoPinEncarregado", "DataIncricao", "FingerPrintNumber", "FingerPrint", "Checksum1", "Checksum2", "SMSActivo", "LimiteCredito", "LimiteDiario", "refImagem", "refBusZona", "BusSemCursoZona", "RequerAutorizacao", "refUtilizadorClasse", "refEscalao", "refRefeitorio", "refTerceiro", "refFeriasPerfil", "refPIUtilizador", "refProcessoID", "refTurno", "RefeicoesMultiplas", "Empresa", "NumeroSegurancaSocial", "PodeAutorizarCompra", "refGestorConta", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Tipo, Estado and Sexo are described as int, matching their casts when parameters are
            // built, and FingerPrint is described as byte[].
            tipos.AddRange(new[] { typeof(long), typeof(int), typeof(int), typeof(string), typeof(string), typeof(string), typeof(int), typeof(DateTime), typeof(string), typeof(string), typeof(string), typeof(DateTime), typeof(DateTime), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(DateTime), typeof(DateTime), typeof(DateTime), typeof(DateTime), typeof(int), typeof(byte[]), typeof(int), typeof(int), typeof(bool), typeof(decimal), typeof(decimal), typeof(long), typeof(long), typeof(bool), typeof(bool), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(bool), typeof(string), typeof(string), typeof(long), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Because Nome is read with GetString, a NULL name shows as an empty string here, not
            // as null the way tblTurma's Nome does.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A user built with the parameterless constructor has UtilizadorID 0 and reports that
            // it cannot be deleted until an ID is assigned.
            return ID != 0;
        }

        public override bool NoError
        {
            // This is always true, and ErrorMsg always returns an empty string, so this class
            // itself never reports a validation error.
            get { return true; }
        }

        public override string ErrorMsg()
        {
            return "";
        }
    }
}
