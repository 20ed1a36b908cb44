/*
 * Maps a tblDocumentoLinha row, a wide record of prices, tax rates, quantities, flags and
 * reference ids, to an object and back. The key column is named ID, and the ID property is a plain
 * auto-property. InitFromReader reads all 44 columns by name. FillParametersInsert, FillProperties
 * and FillTypes list 42 of them in one shared order, leaving out ID and UPD, and
 * FillParametersUpdate puts ID in front. PC and USR are re-stamped from the Database on each
 * write.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblDocumentoLinha (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblDocumentoLinha : DBEntityBase<Sige3Database>
    {
        protected tblDocumentoLinha()
        {
        }

        protected tblDocumentoLinha(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// DescontoTaxa, IvaTaxa, Quant and EncQuantEntregue are double and read with GetDouble.
        /// PrecoUnitario, PrecoUnitario2 and Multa are decimal. Each list keeps those types at the
        /// matching positions.
        /// </summary>
        public double DescontoTaxa { get; set; }
        public string Descricao { get; set; }
        /// <summary>
        /// Overridden as a plain auto-property rather than forwarding to a separate key property.
        /// It is filled from the column named ID, sent first on update and tested by CanDelete.
        /// </summary>
        public override long ID { get; set; }
        public bool IvaIncluido { get; set; }
        public double IvaTaxa { get; set; }
        public int Ordem { get; set; }
        public long PC { get; set; }
        public decimal PrecoUnitario { get; set; }
        public decimal PrecoUnitario2 { get; set; }
        public double Quant { get; set; }
        public long RecRefDocumento { get; set; }
        public long refDocumento { get; set; }
        public long refPlano { get; set; }
        public long refProduto { get; set; }
        public long refUtilizador { get; set; }
        public int Tipo { get; set; }
        public string Unidade { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public string MotivoIva { get; set; }
        public string MotivoCodigoIva { get; set; }
        public DateTime EncData { get; set; }
        public bool Encomenda { get; set; }
        public double EncQuantEntregue { get; set; }
        public bool IsMulta { get; set; }
        /// <summary>
        /// The Marcacao flags and both Marcacao dates are separate columns, each read with
        /// GetBoolean or GetDateTime, so none may be NULL.
        /// </summary>
        public bool MarcacaoActiva { get; set; }
        public bool MarcacaoDom { get; set; }
        public DateTime MarcacaoFim { get; set; }
        public DateTime MarcacaoInicio { get; set; }
        public bool MarcacaoQua { get; set; }
        public bool MarcacaoQui { get; set; }
        public bool MarcacaoSab { get; set; }
        public bool MarcacaoSeg { get; set; }
        public bool MarcacaoSex { get; set; }
        public bool MarcacaoTer { get; set; }
        public decimal Multa { get; set; }
        public string Referencia { get; set; }
        public long refPeriodo { get; set; }
        public long refRefeitorio { get; set; }
        public long refBusPasse { get; set; }
        public long refBusPeriodo { get; set; }
        public long refBusZona { get; set; }
        public override Deleteds deleted { get; set; }
        /// <summary>
        /// The one column placed after deleted in every list. Keep it last when adding columns
        /// elsewhere, or the names, types and values will drift apart.
        /// </summary>
        public long refParentLinha { get; set; }

        /// <summary>
        /// Only Descricao, Unidade, MotivoIva, MotivoCodigoIva and Referencia are checked for NULL
        /// and become null. All other columns, including EncData, MarcacaoFim and MarcacaoInicio,
        /// must hold a value.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            DescontoTaxa = dr.GetDouble(dr.GetOrdinal("DescontoTaxa"));
            Descricao = dr.IsDBNull(dr.GetOrdinal("Descricao")) ? null : dr.GetString(dr.GetOrdinal("Descricao"));
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            IvaIncluido = dr.GetBoolean(dr.GetOrdinal("IvaIncluido"));
            IvaTaxa = dr.GetDouble(dr.GetOrdinal("IvaTaxa"));
            Ordem = dr.GetInt32(dr.GetOrdinal("Ordem"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            PrecoUnitario = dr.GetDecimal(dr.GetOrdinal("PrecoUnitario"));
            PrecoUnitario2 = dr.GetDecimal(dr.GetOrdinal("PrecoUnitario2"));
            Quant = dr.GetDouble(dr.GetOrdinal("Quant"));
            RecRefDocumento = dr.GetInt64(dr.GetOrdinal("RecRefDocumento"));
            refDocumento = dr.GetInt64(dr.GetOrdinal("refDocumento"));
            refPlano = dr.GetInt64(dr.GetOrdinal("refPlano"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            Unidade = dr.IsDBNull(dr.GetOrdinal("Unidade")) ? null : dr.GetString(dr.GetOrdinal("Unidade"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            MotivoIva = dr.IsDBNull(dr.GetOrdinal("MotivoIva")) ? null : dr.GetString(dr.GetOrdinal("MotivoIva"));
            MotivoCodigoIva = dr.IsDBNull(dr.GetOrdinal("MotivoCodigoIva")) ? null : dr.GetString(dr.GetOrdinal("MotivoCodigoIva"));
            EncData = dr.GetDateTime(dr.GetOrdinal("EncData"));
            Encomenda = dr.GetBoolean(dr.GetOrdinal("Encomenda"));
            EncQuantEntregue = dr.GetDouble(dr.GetOrdinal("EncQuantEntregue"));
            IsMulta = dr.GetBoolean(dr.GetOrdinal("IsMulta"));
            MarcacaoActiva = dr.GetBoolean(dr.GetOrdinal("MarcacaoActiva"));
            MarcacaoDom = dr.GetBoolean(dr.GetOrdinal("MarcacaoDom"));
            MarcacaoFim = dr.GetDateTime(dr.GetOrdinal("MarcacaoFim"));
            MarcacaoInicio = dr.GetDateTime(dr.GetOrdinal("MarcacaoInicio"));
            MarcacaoQua = dr.GetBoolean(dr.GetOrdinal("MarcacaoQua"));
            MarcacaoQui = dr.GetBoolean(dr.GetOrdinal("MarcacaoQui"));
            MarcacaoSab = dr.GetBoolean(dr.GetOrdinal("MarcacaoSab"));
            MarcacaoSeg = dr.GetBoolean(dr.GetOrdinal("MarcacaoSeg"));
            MarcacaoSex = dr.GetBoolean(dr.GetOrdinal("MarcacaoSex"));
            MarcacaoTer = dr.GetBoolean(dr.GetOrdinal("MarcacaoTer"));
            Multa = dr.GetDecimal(dr.GetOrdinal("Multa"));
            Referencia = dr.IsDBNull(dr.GetOrdinal("Referencia")) ? null : dr.GetString(dr.GetOrdinal("Referencia"));
            refPeriodo = dr.GetInt64(dr.GetOrdinal("refPeriodo"));
            refRefeitorio = dr.GetInt64(dr.GetOrdinal("refRefeitorio"));
            refBusPasse = dr.GetInt64(dr.GetOrdinal("refBusPasse"));
            refBusPeriodo = dr.GetInt64(dr.GetOrdinal("refBusPeriodo"));
            refBusZona = dr.GetInt64(dr.GetOrdinal("refBusZona"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            refParentLinha = dr.GetInt64(dr.GetOrdinal("refParentLinha"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are stamped before the list is built. PC lands sixth and USR seventeenth,
            // matching "PC" and "USR" at the same places in FillProperties.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(DescontoTaxa);
            Parameters.Add(Descricao);
            Parameters.Add(IvaIncluido);
            Parameters.Add(IvaTaxa);
            Parameters.Add(Ordem);
            Parameters.Add(PC);
            Parameters.Add(PrecoUnitario);
            Parameters.Add(PrecoUnitario2);
            Parameters.Add(Quant);
            Parameters.Add(RecRefDocumento);
            Parameters.Add(refDocumento);
            Parameters.Add(refPlano);
            Parameters.Add(refProduto);
            Parameters.Add(refUtilizador);
            Parameters.Add(Tipo);
            Parameters.Add(Unidade);
            Parameters.Add(USR);
            Parameters.Add(MotivoIva);
            Parameters.Add(MotivoCodigoIva);
            Parameters.Add(EncData);
            Parameters.Add(Encomenda);
            Parameters.Add(EncQuantEntregue);
            Parameters.Add(IsMulta);
            Parameters.Add(MarcacaoActiva);
            Parameters.Add(MarcacaoDom);
            // MarcacaoFim and MarcacaoInicio sit between MarcacaoDom and MarcacaoQua in all three
            // lists, and that exact order is what ties each value to its name and type.
            Parameters.Add(MarcacaoFim);
            Parameters.Add(MarcacaoInicio);
            Parameters.Add(MarcacaoQua);
            Parameters.Add(MarcacaoQui);
            Parameters.Add(MarcacaoSab);
            Parameters.Add(MarcacaoSeg);
            Parameters.Add(MarcacaoSex);
            Parameters.Add(MarcacaoTer);
            Parameters.Add(Multa);
            Parameters.Add(Referencia);
            Parameters.Add(refPeriodo);
            Parameters.Add(refRefeitorio);
            Parameters.Add(refBusPasse);
            Parameters.Add(refBusPeriodo);
            Parameters.Add(refBusZona);
            // deleted goes as its int value at position 41, and refParentLinha follows as the 42nd
            // and last value.
            Parameters.Add((int)deleted);
            Parameters.Add(refParentLinha);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // ID 120 gives 120 followed by the 42 insert values, 43 in all. The call also
            // re-stamps PC and USR.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // These 42 names follow the insert values one for one; ID and UPD are not among them.
            // Changing a column means editing this list, FillTypes and FillParametersInsert at the
            // same index.
            propriedades.AddRange(new[] { "DescontoTaxa", "Descricao", "IvaIncluido", "IvaTaxa", "Ordem", "PC", "PrecoUnitario", "PrecoUnitario2", "Quant", "RecRefDocumento", "refDocumento", "refPlano", "refProduto", "refUtilizador", "Tipo", "Unidade", "USR", "MotivoIva", "MotivoCodigoIva", "EncData", "Encomenda", "EncQuantEntregue", "IsMulta", "MarcacaoActiva", "MarcacaoDom", "MarcacaoFim", "MarcacaoInicio", "MarcacaoQua", "MarcacaoQui", "MarcacaoSab", "MarcacaoSeg", "MarcacaoSex", "MarcacaoTer", "Multa", "Referencia", "refPeriodo", "refRefeitorio", "refBusPasse", "refBusPeriodo", "refBusZona", "deleted", "refParentLinha" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Gives the type of each name above at the same index. Position 15, Tipo, and position
            // 41, deleted, are int; position 42, refParentLinha, is long.
            tipos.AddRange(new[] { typeof(double), typeof(string), typeof(bool), typeof(double), typeof(int), typeof(long), typeof(decimal), typeof(decimal), typeof(double), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(int), typeof(string), typeof(long), typeof(string), typeof(string), typeof(DateTime), typeof(bool), typeof(double), typeof(bool), typeof(bool), typeof(bool), typeof(DateTime), typeof(DateTime), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(decimal), typeof(string), typeof(long), typeof(long), typeof(long), typeof(long), typeof(long), typeof(int), typeof(long) });
        }

        public override string DisplayName
        {
            // Shows Descricao, which is null when that column was NULL.
            get { return Descricao; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A line whose ID is still 0, as after construction, cannot be deleted; ID 120 can.
            return ID != 0;
        }

        public override bool NoError
        {
            // This class does no validation of its own: NoError is always true and ErrorMsg always
            // returns an empty string.
            get { return true; }
        }

        public override string ErrorMsg()
        {
            return "";
        }
    }
}
