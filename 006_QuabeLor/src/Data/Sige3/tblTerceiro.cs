/*
 * Maps one tblTerceiro row between a data reader and positional parameter lists. InitFromReader
 * reads each column by name, so the column order of the result does not matter.
 * FillParametersInsert sends 32 values in an order that FillProperties and FillTypes repeat entry
 * for entry, and FillParametersUpdate puts TerceiroID before them. Saving replaces PC and USR with
 * values from the database object, and UPD is only read, never sent. The validation members accept
 * every instance.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblTerceiro (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblTerceiro : DBEntityBase<Sige3Database>
    {
        protected tblTerceiro()
        {
        }

        protected tblTerceiro(Sige3Database database) : base(database)
        {
        }

        public long TerceiroID { get; set; }
        public string Codigo { get; set; }
        public string Nome { get; set; }
        public string Morada { get; set; }
        public string CodigoPostal { get; set; }
        public string Localidade { get; set; }
        public string Pais { get; set; }
        public string NIF { get; set; }
        public string Telefone { get; set; }
        public string email { get; set; }
        public string Salt { get; set; }
        public string Pin { get; set; }
        public string AcesoWeb { get; set; }
        public DateTime DataAlteracaoPin { get; set; }
        public DateTime DataAlteracaoPinEncarregado { get; set; }
        public string ReferenciaMB { get; set; }
        public string ExternalID { get; set; }
        /// <summary>
        /// Tipo is held as the TerceiroTipos enum but is read and written as its int value.
        /// </summary>
        public global::QuabeLor.Types.Enums2.TerceiroTipos Tipo { get; set; }
        /// <summary>
        /// Estado is a bare int here, with no enum attached.
        /// </summary>
        public int Estado { get; set; }
        /// <summary>
        /// ReceberFacturasEmail and DebitoDirectoActivo are plain flags, read with GetBoolean and
        /// sent as bool.
        /// </summary>
        public bool ReceberFacturasEmail { get; set; }
        public bool DebitoDirectoActivo { get; set; }
        public long refCondicaoPagamento { get; set; }
        public long refModoPagamentoPorDefeito { get; set; }
        public long refPlano { get; set; }
        public long refEstablecimento { get; set; }
        public long refRetencaoFonte { get; set; }
        public long refIBANEntidade { get; set; }
        public int ContratoTipo { get; set; }
        public string PlanoPagamentos { get; set; }
        public string Observacoes { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID maps straight onto TerceiroID, so setting either one changes both.
        /// </summary>
        public override long ID
        {
            get { return TerceiroID; }
            set { TerceiroID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            TerceiroID = dr.GetInt64(dr.GetOrdinal("TerceiroID"));
            // Every string column turns NULL into null, unlike tblTabelaPreco's Nome, so callers
            // must expect null in any text field.
            Codigo = dr.IsDBNull(dr.GetOrdinal("Codigo")) ? null : dr.GetString(dr.GetOrdinal("Codigo"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? null : dr.GetString(dr.GetOrdinal("Nome"));
            Morada = dr.IsDBNull(dr.GetOrdinal("Morada")) ? null : dr.GetString(dr.GetOrdinal("Morada"));
            CodigoPostal = dr.IsDBNull(dr.GetOrdinal("CodigoPostal")) ? null : dr.GetString(dr.GetOrdinal("CodigoPostal"));
            Localidade = dr.IsDBNull(dr.GetOrdinal("Localidade")) ? null : dr.GetString(dr.GetOrdinal("Localidade"));
            Pais = dr.IsDBNull(dr.GetOrdinal("Pais")) ? null : dr.GetString(dr.GetOrdinal("Pais"));
            NIF = dr.IsDBNull(dr.GetOrdinal("NIF")) ? null : dr.GetString(dr.GetOrdinal("NIF"));
            Telefone = dr.IsDBNull(dr.GetOrdinal("Telefone")) ? null : dr.GetString(dr.GetOrdinal("Telefone"));
            email = dr.IsDBNull(dr.GetOrdinal("email")) ? null : dr.GetString(dr.GetOrdinal("email"));
            Salt = dr.IsDBNull(dr.GetOrdinal("Salt")) ? null : dr.GetString(dr.GetOrdinal("Salt"));
            Pin = dr.IsDBNull(dr.GetOrdinal("Pin")) ? null : dr.GetString(dr.GetOrdinal("Pin"));
            AcesoWeb = dr.IsDBNull(dr.GetOrdinal("AcesoWeb")) ? null : dr.GetString(dr.GetOrdinal("AcesoWeb"));
            // The two DateTime columns, like the numeric and flag columns, have no IsDBNull check
            // and are read as always set.
            DataAlteracaoPin = dr.GetDateTime(dr.GetOrdinal("DataAlteracaoPin"));
            DataAlteracaoPinEncarregado = dr.GetDateTime(dr.GetOrdinal("DataAlteracaoPinEncarregado"));
            ReferenciaMB = dr.IsDBNull(dr.GetOrdinal("ReferenciaMB")) ? null : dr.GetString(dr.GetOrdinal("ReferenciaMB"));
            ExternalID = dr.IsDBNull(dr.GetOrdinal("ExternalID")) ? null : dr.GetString(dr.GetOrdinal("ExternalID"));
            // The stored int is cast straight to TerceiroTipos with no range check, so an unknown
            // number yields an unnamed enum value.
            Tipo = (global::QuabeLor.Types.Enums2.TerceiroTipos)dr.GetInt32(dr.GetOrdinal("Tipo"));
            Estado = dr.GetInt32(dr.GetOrdinal("Estado"));
            ReceberFacturasEmail = dr.GetBoolean(dr.GetOrdinal("ReceberFacturasEmail"));
            DebitoDirectoActivo = dr.GetBoolean(dr.GetOrdinal("DebitoDirectoActivo"));
            refCondicaoPagamento = dr.GetInt64(dr.GetOrdinal("refCondicaoPagamento"));
            refModoPagamentoPorDefeito = dr.GetInt64(dr.GetOrdinal("refModoPagamentoPorDefeito"));
            refPlano = dr.GetInt64(dr.GetOrdinal("refPlano"));
            refEstablecimento = dr.GetInt64(dr.GetOrdinal("refEstablecimento"));
            refRetencaoFonte = dr.GetInt64(dr.GetOrdinal("refRetencaoFonte"));
            refIBANEntidade = dr.GetInt64(dr.GetOrdinal("refIBANEntidade"));
            ContratoTipo = dr.GetInt32(dr.GetOrdinal("ContratoTipo"));
            PlanoPagamentos = dr.IsDBNull(dr.GetOrdinal("PlanoPagamentos")) ? null : dr.GetString(dr.GetOrdinal("PlanoPagamentos"));
            Observacoes = dr.IsDBNull(dr.GetOrdinal("Observacoes")) ? null : dr.GetString(dr.GetOrdinal("Observacoes"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR come from the database object on each save, so the row records the
            // current values rather than the ones it was read with. Because FillParametersUpdate
            // calls this method, updates restamp them too.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Codigo);
            Parameters.Add(Nome);
            Parameters.Add(Morada);
            Parameters.Add(CodigoPostal);
            Parameters.Add(Localidade);
            Parameters.Add(Pais);
            Parameters.Add(NIF);
            Parameters.Add(Telefone);
            Parameters.Add(email);
            // Salt and Pin are passed as the strings held, with no change made here.
            Parameters.Add(Salt);
            Parameters.Add(Pin);
            Parameters.Add(AcesoWeb);
            Parameters.Add(DataAlteracaoPin);
            Parameters.Add(DataAlteracaoPinEncarregado);
            Parameters.Add(ReferenciaMB);
            Parameters.Add(ExternalID);
            // Tipo is sent as its int so that it matches the typeof(int) at position 17 of
            // FillTypes.
            Parameters.Add((int)Tipo);
            Parameters.Add(Estado);
            Parameters.Add(ReceberFacturasEmail);
            Parameters.Add(DebitoDirectoActivo);
            // Six reference IDs follow in a fixed order at positions 21 to 26, from
            // refCondicaoPagamento through refIBANEntidade.
            Parameters.Add(refCondicaoPagamento);
            Parameters.Add(refModoPagamentoPorDefeito);
            Parameters.Add(refPlano);
            Parameters.Add(refEstablecimento);
            Parameters.Add(refRetencaoFonte);
            Parameters.Add(refIBANEntidade);
            Parameters.Add(ContratoTipo);
            Parameters.Add(PlanoPagamentos);
            Parameters.Add(Observacoes);
            // PC and USR sit at positions 30 and 31, and deleted closes the list at 32. A new
            // column must go in at the same position in FillProperties and FillTypes.
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // An update sends 33 values: TerceiroID, then the 32 insert values.
            Parameters.Add(TerceiroID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // There are 32 names, one per value in FillParametersInsert and in the same order. UPD
            // and TerceiroID are not among them.
            propriedades.AddRange(new[] { "Codigo", "Nome", "Morada", "CodigoPostal", "Localidade", "Pais", "NIF", "Telefone", "email", "Salt", "Pin", "AcesoWeb", "DataAlteracaoPin", "DataAlteracaoPinEncarregado", "ReferenciaMB", "ExternalID", "Tipo", "Estado", "ReceberFacturasEmail", "DebitoDirectoActivo", "refCondicaoPagamento", "refModoPagamentoPorDefeito", "refPlano", "refEstablecimento", "refRetencaoFonte", "refIBANEntidade", "ContratoTipo", "PlanoPagamentos", "Observacoes", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Each type lines up with the name at the same index in FillProperties, e.g.
            // zero-based index 16 is Tipo, with typeof(int).
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(DateTime), typeof(DateTime), typeof(string), typeof(string), typeof(int), typeof(int), typeof(bool), typeof(bool), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(int), typeof(string), typeof(string), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // A NULL Nome in the row gives a null DisplayName.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A fresh instance, with TerceiroID 0, reports that it cannot be deleted.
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
