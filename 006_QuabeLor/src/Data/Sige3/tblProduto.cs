/*
 * Maps one tblProduto row onto an entity object. Reading goes through InitFromReader, which looks
 * up each column by name. Writing goes through FillParametersInsert, which restamps PC and USR
 * from the database and then emits 58 values in a fixed order, and through FillParametersUpdate,
 * which puts ProdutoID in front of that same list. FillProperties and FillTypes describe those 58
 * values by name and type in matching order, so all three lists have to change together whenever a
 * column is added, removed or moved.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblProduto (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblProduto : DBEntityBase<Sige3Database>
    {
        protected tblProduto()
        {
        }

        protected tblProduto(Sige3Database database) : base(database)
        {
        }

        public bool IsComposto { get; set; }
        public string Codigo { get; set; }
        public bool ControlaStock { get; set; }
        public string Descricao { get; set; }
        public string DescricaoCompleta { get; set; }
        public bool IRS { get; set; }
        public bool IvaIncluido { get; set; }
        /// <summary>
        /// PC and USR are replaced by Database.GetPC() and Database.GetUSR() whenever insert or
        /// update arguments are built, so a value set on them here never reaches the write.
        /// </summary>
        public long PC { get; set; }
        public bool PodeVender { get; set; }
        public decimal PrecoBase { get; set; }
        /// <summary>
        /// Primary key. ID reads and writes it, and it is sent only as the first update argument,
        /// never among the insert values.
        /// </summary>
        public long ProdutoID { get; set; }
        public long refIva { get; set; }
        public long refProdutoPlanoProfile { get; set; }
        public int Tipo { get; set; }
        public string Unidade { get; set; }
        /// <summary>
        /// Loaded from the row but never sent back: none of the write lists includes it.
        /// </summary>
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public decimal PrecoMedioCusto { get; set; }
        public int Cor { get; set; }
        public int CustoTipo { get; set; }
        public string EAN { get; set; }
        public string EAN2 { get; set; }
        public string ExternalID { get; set; }
        public bool Finalistas { get; set; }
        public bool NomeLivre { get; set; }
        public decimal PrecoSubsidio { get; set; }
        public bool PrecoVariavel { get; set; }
        public long refImagem { get; set; }
        public long refVector { get; set; }
        public bool Sub_Active { get; set; }
        public long Sub_refProdutoPlanoProfile { get; set; }
        public bool SubLivro_Active { get; set; }
        public decimal SubLivro_Preco { get; set; }
        public long SubLivro_refProdutoPlanoProfile { get; set; }
        public bool SubLivro_Totalidade { get; set; }
        public int SubsidioTotal { get; set; }
        public int Viagens { get; set; }
        public int ViagensTipo { get; set; }
        public bool LimiteDiario { get; set; }
        /// <summary>
        /// StockMinimo and KCal are double, while the Preco fields are decimal. The reader calls
        /// and FillTypes use the same types, so a type change has to be made in all of those
        /// places.
        /// </summary>
        public double StockMinimo { get; set; }
        public bool IsSuplemento { get; set; }
        public long refFamilia { get; set; }
        public bool Activo { get; set; }
        public bool Apoio_Active { get; set; }
        public long Apoio_refProdutoPlanoProfile { get; set; }
        public long Suplementos_refProdutoPlanoProfile { get; set; }
        public bool VisitaEstudo_Active { get; set; }
        public long VisitaEstudo_refProdutoPlanoProfile { get; set; }
        public bool ContemAlergenicos { get; set; }
        public double KCal { get; set; }
        public decimal PrecoCusto { get; set; }
        public decimal PrecoUltimaEntrada { get; set; }
        public DateTime DataUltimaEntrada { get; set; }
        public int ValidadeDias { get; set; }
        public int ProlongamentoDuracao { get; set; }
        public bool RequerPreparacao { get; set; }
        public bool ResticaoActiva { get; set; }
        public int RestricaoDefault { get; set; }
        public long refRetencaoFonte { get; set; }
        /// <summary>
        /// Stored as an int column. It is converted to and from Deleteds by a cast in the reader
        /// and in the insert arguments.
        /// </summary>
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// Aliases ProdutoID, so code written against the ID override reaches this table's key.
        /// </summary>
        public override long ID
        {
            get { return ProdutoID; }
            set { ProdutoID = value; }
        }

        /// <summary>
        /// Each column is located by name through GetOrdinal, so the column order of the result set
        /// does not matter, but every named column must be present. Only the seven string columns
        /// are tested for DBNull and become null. Every other column is read straight into a
        /// non-nullable property with no null check.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            IsComposto = dr.GetBoolean(dr.GetOrdinal("IsComposto"));
            // A NULL Codigo becomes null rather than an empty string, and FillParametersInsert
            // later passes that null through unchanged.
            Codigo = dr.IsDBNull(dr.GetOrdinal("Codigo")) ? null : dr.GetString(dr.GetOrdinal("Codigo"));
            ControlaStock = dr.GetBoolean(dr.GetOrdinal("ControlaStock"));
            Descricao = dr.IsDBNull(dr.GetOrdinal("Descricao")) ? null : dr.GetString(dr.GetOrdinal("Descricao"));
            DescricaoCompleta = dr.IsDBNull(dr.GetOrdinal("DescricaoCompleta")) ? null : dr.GetString(dr.GetOrdinal("DescricaoCompleta"));
            IRS = dr.GetBoolean(dr.GetOrdinal("IRS"));
            IvaIncluido = dr.GetBoolean(dr.GetOrdinal("IvaIncluido"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            PodeVender = dr.GetBoolean(dr.GetOrdinal("PodeVender"));
            PrecoBase = dr.GetDecimal(dr.GetOrdinal("PrecoBase"));
            ProdutoID = dr.GetInt64(dr.GetOrdinal("ProdutoID"));
            refIva = dr.GetInt64(dr.GetOrdinal("refIva"));
            refProdutoPlanoProfile = dr.GetInt64(dr.GetOrdinal("refProdutoPlanoProfile"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            Unidade = dr.IsDBNull(dr.GetOrdinal("Unidade")) ? null : dr.GetString(dr.GetOrdinal("Unidade"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            PrecoMedioCusto = dr.GetDecimal(dr.GetOrdinal("PrecoMedioCusto"));
            Cor = dr.GetInt32(dr.GetOrdinal("Cor"));
            CustoTipo = dr.GetInt32(dr.GetOrdinal("CustoTipo"));
            EAN = dr.IsDBNull(dr.GetOrdinal("EAN")) ? null : dr.GetString(dr.GetOrdinal("EAN"));
            EAN2 = dr.IsDBNull(dr.GetOrdinal("EAN2")) ? null : dr.GetString(dr.GetOrdinal("EAN2"));
            ExternalID = dr.IsDBNull(dr.GetOrdinal("ExternalID")) ? null : dr.GetString(dr.GetOrdinal("ExternalID"));
            Finalistas = dr.GetBoolean(dr.GetOrdinal("Finalistas"));
            NomeLivre = dr.GetBoolean(dr.GetOrdinal("NomeLivre"));
            PrecoSubsidio = dr.GetDecimal(dr.GetOrdinal("PrecoSubsidio"));
            PrecoVariavel = dr.GetBoolean(dr.GetOrdinal("PrecoVariavel"));
            refImagem = dr.GetInt64(dr.GetOrdinal("refImagem"));
            refVector = dr.GetInt64(dr.GetOrdinal("refVector"));
            Sub_Active = dr.GetBoolean(dr.GetOrdinal("Sub_Active"));
            Sub_refProdutoPlanoProfile = dr.GetInt64(dr.GetOrdinal("Sub_refProdutoPlanoProfile"));
            SubLivro_Active = dr.GetBoolean(dr.GetOrdinal("SubLivro_Active"));
            SubLivro_Preco = dr.GetDecimal(dr.GetOrdinal("SubLivro_Preco"));
            SubLivro_refProdutoPlanoProfile = dr.GetInt64(dr.GetOrdinal("SubLivro_refProdutoPlanoProfile"));
            SubLivro_Totalidade = dr.GetBoolean(dr.GetOrdinal("SubLivro_Totalidade"));
            SubsidioTotal = dr.GetInt32(dr.GetOrdinal("SubsidioTotal"));
            Viagens = dr.GetInt32(dr.GetOrdinal("Viagens"));
            ViagensTipo = dr.GetInt32(dr.GetOrdinal("ViagensTipo"));
            LimiteDiario = dr.GetBoolean(dr.GetOrdinal("LimiteDiario"));
            StockMinimo = dr.GetDouble(dr.GetOrdinal("StockMinimo"));
            IsSuplemento = dr.GetBoolean(dr.GetOrdinal("IsSuplemento"));
            refFamilia = dr.GetInt64(dr.GetOrdinal("refFamilia"));
            Activo = dr.GetBoolean(dr.GetOrdinal("Activo"));
            Apoio_Active = dr.GetBoolean(dr.GetOrdinal("Apoio_Active"));
            Apoio_refProdutoPlanoProfile = dr.GetInt64(dr.GetOrdinal("Apoio_refProdutoPlanoProfile"));
            Suplementos_refProdutoPlanoProfile = dr.GetInt64(dr.GetOrdinal("Suplementos_refProdutoPlanoProfile"));
            VisitaEstudo_Active = dr.GetBoolean(dr.GetOrdinal("VisitaEstudo_Active"));
            VisitaEstudo_refProdutoPlanoProfile = dr.GetInt64(dr.GetOrdinal("VisitaEstudo_refProdutoPlanoProfile"));
            ContemAlergenicos = dr.GetBoolean(dr.GetOrdinal("ContemAlergenicos"));
            KCal = dr.GetDouble(dr.GetOrdinal("KCal"));
            PrecoCusto = dr.GetDecimal(dr.GetOrdinal("PrecoCusto"));
            PrecoUltimaEntrada = dr.GetDecimal(dr.GetOrdinal("PrecoUltimaEntrada"));
            DataUltimaEntrada = dr.GetDateTime(dr.GetOrdinal("DataUltimaEntrada"));
            ValidadeDias = dr.GetInt32(dr.GetOrdinal("ValidadeDias"));
            ProlongamentoDuracao = dr.GetInt32(dr.GetOrdinal("ProlongamentoDuracao"));
            RequerPreparacao = dr.GetBoolean(dr.GetOrdinal("RequerPreparacao"));
            ResticaoActiva = dr.GetBoolean(dr.GetOrdinal("ResticaoActiva"));
            RestricaoDefault = dr.GetInt32(dr.GetOrdinal("RestricaoDefault"));
            refRetencaoFonte = dr.GetInt64(dr.GetOrdinal("refRetencaoFonte"));
            // The int column is cast straight to Deleteds, and FillParametersInsert casts it back
            // to int, so the value round-trips unchanged.
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// Builds the positional argument list for an insert. The order here is the contract with
        /// the receiving parameters, and ProdutoID and UPD are not part of it.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are stamped before they are added, overwriting the loaded values. Because
            // FillParametersUpdate calls this method, an update restamps them too.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // Values are taken by position, so inserting a new value anywhere shifts every later
            // one and must be mirrored in FillProperties and FillTypes.
            Parameters.Add(IsComposto);
            Parameters.Add(Codigo);
            Parameters.Add(ControlaStock);
            Parameters.Add(Descricao);
            Parameters.Add(DescricaoCompleta);
            Parameters.Add(IRS);
            Parameters.Add(IvaIncluido);
            // PC sits eighth and USR fifteenth in this list, matching their places in
            // FillProperties and FillTypes.
            Parameters.Add(PC);
            Parameters.Add(PodeVender);
            Parameters.Add(PrecoBase);
            Parameters.Add(refIva);
            Parameters.Add(refProdutoPlanoProfile);
            Parameters.Add(Tipo);
            Parameters.Add(Unidade);
            Parameters.Add(USR);
            Parameters.Add(PrecoMedioCusto);
            Parameters.Add(Cor);
            Parameters.Add(CustoTipo);
            Parameters.Add(EAN);
            Parameters.Add(EAN2);
            Parameters.Add(ExternalID);
            Parameters.Add(Finalistas);
            Parameters.Add(NomeLivre);
            Parameters.Add(PrecoSubsidio);
            Parameters.Add(PrecoVariavel);
            Parameters.Add(refImagem);
            Parameters.Add(refVector);
            Parameters.Add(Sub_Active);
            Parameters.Add(Sub_refProdutoPlanoProfile);
            Parameters.Add(SubLivro_Active);
            Parameters.Add(SubLivro_Preco);
            Parameters.Add(SubLivro_refProdutoPlanoProfile);
            Parameters.Add(SubLivro_Totalidade);
            Parameters.Add(SubsidioTotal);
            Parameters.Add(Viagens);
            Parameters.Add(ViagensTipo);
            Parameters.Add(LimiteDiario);
            Parameters.Add(StockMinimo);
            Parameters.Add(IsSuplemento);
            Parameters.Add(refFamilia);
            Parameters.Add(Activo);
            Parameters.Add(Apoio_Active);
            Parameters.Add(Apoio_refProdutoPlanoProfile);
            Parameters.Add(Suplementos_refProdutoPlanoProfile);
            Parameters.Add(VisitaEstudo_Active);
            Parameters.Add(VisitaEstudo_refProdutoPlanoProfile);
            Parameters.Add(ContemAlergenicos);
            Parameters.Add(KCal);
            Parameters.Add(PrecoCusto);
            Parameters.Add(PrecoUltimaEntrada);
            // Always passed as a DateTime, so an instance whose DataUltimaEntrada was never
            // assigned sends DateTime.MinValue.
            Parameters.Add(DataUltimaEntrada);
            Parameters.Add(ValidadeDias);
            Parameters.Add(ProlongamentoDuracao);
            Parameters.Add(RequerPreparacao);
            Parameters.Add(ResticaoActiva);
            Parameters.Add(RestricaoDefault);
            Parameters.Add(refRetencaoFonte);
            // deleted goes last as an int; for example, a value read as 1 is cast to Deleteds and
            // sent back as 1.
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// Produces ProdutoID followed by the 58 insert values, 59 in all; for example, ProdutoID
        /// 120 gives [120, IsComposto, Codigo, ..., deleted].
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(ProdutoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // Names the 58 written values in the order FillParametersInsert adds them. ProdutoID
            // and UPD are absent, matching that method.
            propriedades.AddRange(new[] { "IsComposto", "Codigo", "ControlaStock", "Descricao", "DescricaoCompleta", "IRS", "IvaIncluido", "PC", "PodeVender", "PrecoBase", "refIva", "refProdutoPlanoProfile", "Tipo", "Unidade", "USR", "PrecoMedioCusto", "Cor", "CustoTipo", "EAN", "EAN2", "ExternalID", "Finalistas", "NomeLivre", "PrecoSubsidio", "PrecoVariavel", "refImagem", "refVector", "Sub_Active", "Sub_refProdutoPlanoProfile", "SubLivro_Active", "SubLivro_Preco", "SubLivro_refProdutoPlanoProfile", "SubLivro_Totalidade", "SubsidioTotal", "Viagens", "ViagensTipo", "LimiteDiario", "StockMinimo", "IsSuplemento", "refFamilia", "Activo", "Apoio_Active", "Apoio_refProdutoPlanoProfile", "Suplementos_refProdutoPlanoProfile", "VisitaEstudo_Active", "VisitaEstudo_refProdutoPlanoProfile", "ContemAlergenicos", "KCal", "PrecoCusto", "PrecoUltimaEntrada", "DataUltimaEntrada", "ValidadeDias", "ProlongamentoDuracao", "RequerPreparacao", "ResticaoActiva", "RestricaoDefault", "refRetencaoFonte", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // One type per name in FillProperties, position for position. For example, the tenth
            // entry is decimal for PrecoBase, and the last is int for deleted rather than
            // Deleteds, because deleted is sent as an int.
            tipos.AddRange(new[] { typeof(bool), typeof(string), typeof(bool), typeof(string), typeof(string), typeof(bool), typeof(bool), typeof(long), typeof(bool), typeof(decimal), typeof(long), typeof(long), typeof(int), typeof(string), typeof(long), typeof(decimal), typeof(int), typeof(int), typeof(string), typeof(string), typeof(string), typeof(bool), typeof(bool), typeof(decimal), typeof(bool), typeof(long), typeof(long), typeof(bool), typeof(long), typeof(bool), typeof(decimal), typeof(long), typeof(bool), typeof(int), typeof(int), typeof(int), typeof(bool), typeof(double), typeof(bool), typeof(long), typeof(bool), typeof(bool), typeof(long), typeof(long), typeof(bool), typeof(long), typeof(bool), typeof(double), typeof(decimal), typeof(decimal), typeof(DateTime), typeof(int), typeof(int), typeof(bool), typeof(bool), typeof(int), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Returns Descricao as read, which is null when that column was NULL.
            get { return Descricao; }
        }

        public override bool CanUpdate()
        {
            // Updates are never refused here.
            return true;
        }

        public override bool CanDelete()
        {
            // A product not yet stored has ID 0 and cannot be deleted, while any non-zero key,
            // such as 120, can.
            return ID != 0;
        }

        /// <summary>
        /// No validation is done: NoError is always true and ErrorMsg always returns an empty
        /// string.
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
