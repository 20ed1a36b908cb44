/*
 * Maps one row of tblUtilizadorArtigosApoio to an entity and back within the DBEntityBase
 * framework. InitFromReader reads columns by name, while FillParametersInsert and
 * FillParametersUpdate build positional lists that must stay aligned with FillProperties and
 * FillTypes. Unlike the other entities here, it does not stamp PC or USR and has no UPD, and
 * deleted is written in the middle of the list rather than at the end. DisplayName is the
 * free-text Descricao.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblUtilizadorArtigosApoio (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblUtilizadorArtigosApoio : DBEntityBase<Sige3Database>, global::QuabeLor.Business.ArtigosApoio.ItblUtilizadorArtigosApoio
    {
        protected tblUtilizadorArtigosApoio()
        {
        }

        protected tblUtilizadorArtigosApoio(Sige3Database database) : base(database)
        {
        }

        public long UtilizadorArtigosApoioID { get; set; }
        /// <summary>
        /// Preco is decimal and Quant is double, and each is sent with its own type; FillTypes must
        /// list them the same way.
        /// </summary>
        public decimal Preco { get; set; }
        public bool PrecoProduto { get; set; }
        public long refProduto { get; set; }
        /// <summary>
        /// Inicio and Fim are always stored; FimActive is a separate flag, and the shown code never
        /// links it to Fim.
        /// </summary>
        public DateTime Inicio { get; set; }
        public DateTime Fim { get; set; }
        public bool FimActive { get; set; }
        public double Quant { get; set; }
        public int Periodicidade { get; set; }
        public long refUtilizador { get; set; }
        public long refAnoLectivo { get; set; }
        public string Descricao { get; set; }
        /// <summary>
        /// Ten flags, Segunda to Sexta, each with a Manha and a Tarde variant; every list writes
        /// all the Manha flags first and then all the Tarde flags.
        /// </summary>
        public bool SegundaManha { get; set; }
        public bool TercaManha { get; set; }
        public bool QuartaManha { get; set; }
        public bool QuintaManha { get; set; }
        public bool SextaManha { get; set; }
        public bool SegundaTarde { get; set; }
        public bool TercaTarde { get; set; }
        public bool QuartaTarde { get; set; }
        public bool QuintaTarde { get; set; }
        public bool SextaTarde { get; set; }
        /// <summary>
        /// Kept as the Deleteds enum and converted to int on write at index 8, between
        /// Periodicidade and refUtilizador.
        /// </summary>
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return UtilizadorArtigosApoioID; }
            set { UtilizadorArtigosApoioID = value; }
        }

        /// <summary>
        /// Reads all 23 columns by name, so their order in the result set is free. Only Descricao
        /// is checked with IsDBNull and may become null. Always returns true.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            UtilizadorArtigosApoioID = dr.GetInt64(dr.GetOrdinal("UtilizadorArtigosApoioID"));
            Preco = dr.GetDecimal(dr.GetOrdinal("Preco"));
            PrecoProduto = dr.GetBoolean(dr.GetOrdinal("PrecoProduto"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            Inicio = dr.GetDateTime(dr.GetOrdinal("Inicio"));
            Fim = dr.GetDateTime(dr.GetOrdinal("Fim"));
            FimActive = dr.GetBoolean(dr.GetOrdinal("FimActive"));
            Quant = dr.GetDouble(dr.GetOrdinal("Quant"));
            Periodicidade = dr.GetInt32(dr.GetOrdinal("Periodicidade"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            refAnoLectivo = dr.GetInt64(dr.GetOrdinal("refAnoLectivo"));
            Descricao = dr.IsDBNull(dr.GetOrdinal("Descricao")) ? null : dr.GetString(dr.GetOrdinal("Descricao"));
            SegundaManha = dr.GetBoolean(dr.GetOrdinal("SegundaManha"));
            TercaManha = dr.GetBoolean(dr.GetOrdinal("TercaManha"));
            QuartaManha = dr.GetBoolean(dr.GetOrdinal("QuartaManha"));
            QuintaManha = dr.GetBoolean(dr.GetOrdinal("QuintaManha"));
            SextaManha = dr.GetBoolean(dr.GetOrdinal("SextaManha"));
            SegundaTarde = dr.GetBoolean(dr.GetOrdinal("SegundaTarde"));
            TercaTarde = dr.GetBoolean(dr.GetOrdinal("TercaTarde"));
            QuartaTarde = dr.GetBoolean(dr.GetOrdinal("QuartaTarde"));
            QuintaTarde = dr.GetBoolean(dr.GetOrdinal("QuintaTarde"));
            SextaTarde = dr.GetBoolean(dr.GetOrdinal("SextaTarde"));
            return true;
        }

        /// <summary>
        /// Stamps no PC or USR, so every value is sent exactly as set on the object. The 22 values
        /// follow FillProperties order, with deleted at index 8 and Descricao, which may be null,
        /// at index 11.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            Parameters.Add(Preco);
            Parameters.Add(PrecoProduto);
            Parameters.Add(refProduto);
            Parameters.Add(Inicio);
            Parameters.Add(Fim);
            Parameters.Add(FimActive);
            Parameters.Add(Quant);
            Parameters.Add(Periodicidade);
            Parameters.Add((int)deleted);
            Parameters.Add(refUtilizador);
            Parameters.Add(refAnoLectivo);
            Parameters.Add(Descricao);
            Parameters.Add(SegundaManha);
            Parameters.Add(TercaManha);
            Parameters.Add(QuartaManha);
            Parameters.Add(QuintaManha);
            Parameters.Add(SextaManha);
            Parameters.Add(SegundaTarde);
            Parameters.Add(TercaTarde);
            Parameters.Add(QuartaTarde);
            Parameters.Add(QuintaTarde);
            Parameters.Add(SextaTarde);
        }

        /// <summary>
        /// Prepends the key, giving 23 values, so deleted then sits at index 9 of the update list.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(UtilizadorArtigosApoioID);
            FillParametersInsert(Parameters);
        }

        /// <summary>
        /// Lists the names in the same order as the insert values; a change here must be repeated
        /// in FillParametersInsert and FillTypes.
        /// </summary>
        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Preco", "PrecoProduto", "refProduto", "Inicio", "Fim", "FimActive", "Quant", "Periodicidade", "deleted", "refUtilizador", "refAnoLectivo", "Descricao", "SegundaManha", "TercaManha", "QuartaManha", "QuintaManha", "SextaManha", "SegundaTarde", "TercaTarde", "QuartaTarde", "QuintaTarde", "SextaTarde" });
        }

        /// <summary>
        /// Index 7 is int for Periodicidade and index 8 is int for deleted; the other entries
        /// mirror the property types at the same positions.
        /// </summary>
        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(decimal), typeof(bool), typeof(long), typeof(DateTime), typeof(DateTime), typeof(bool), typeof(double), typeof(int), typeof(int), typeof(long), typeof(long), typeof(string), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool) });
        }

        /// <summary>
        /// Returns Descricao as stored, so a row whose Descricao was DBNull displays as null rather
        /// than as text.
        /// </summary>
        public override string DisplayName
        {
            get { return Descricao; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        /// <summary>
        /// Only a record with a non-zero ID reports that it can be deleted.
        /// </summary>
        public override bool CanDelete()
        {
            return ID != 0;
        }

        /// <summary>
        /// No validation is done here; NoError is always true and ErrorMsg returns an empty string.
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
