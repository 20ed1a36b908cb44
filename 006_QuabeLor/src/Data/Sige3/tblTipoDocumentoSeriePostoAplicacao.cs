/*
 * Maps one tblTipoDocumentoSeriePostoAplicacao row to an entity for Sige3Database. InitFromReader
 * fills the properties by column name, and FillParametersInsert and FillParametersUpdate build the
 * positional write arguments. FillProperties and FillTypes list the same seven written values in
 * the same order. Only PC is stamped from the database object, since there is no USR or UPD
 * property.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblTipoDocumentoSeriePostoAplicacao (ver tblIva.cs): a série usada num tipo de operação
    /// (TipoConfiguracaoSerie), num posto e numa aplicação (0 = todos), a partir da data Data.
    /// </summary>
    [Serializable]
    public abstract class tblTipoDocumentoSeriePostoAplicacao : DBEntityBase<Sige3Database>
    {
        protected tblTipoDocumentoSeriePostoAplicacao()
        {
        }

        protected tblTipoDocumentoSeriePostoAplicacao(Sige3Database database) : base(database)
        {
        }

        public DateTime Data { get; set; }
        public long PC { get; set; }
        public long refAplicacao { get; set; }
        public long refPosto { get; set; }
        public long refTipoDocumentoSerie { get; set; }
        /// <summary>
        /// Tipo is held as the TipoConfiguracaoSerie enum but stored in an int column.
        /// </summary>
        public QuabeLor.Types.Enums.TipoConfiguracaoSerie Tipo { get; set; }
        public long TipoDocumentoSeriePostoAplicacaoID { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return TipoDocumentoSeriePostoAplicacaoID; }
            set { TipoDocumentoSeriePostoAplicacaoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            refAplicacao = dr.GetInt64(dr.GetOrdinal("refAplicacao"));
            refPosto = dr.GetInt64(dr.GetOrdinal("refPosto"));
            refTipoDocumentoSerie = dr.GetInt64(dr.GetOrdinal("refTipoDocumentoSerie"));
            // The int column is cast straight to the enum, so a number with no named member still
            // loads.
            Tipo = (QuabeLor.Types.Enums.TipoConfiguracaoSerie)dr.GetInt32(dr.GetOrdinal("Tipo"));
            TipoDocumentoSeriePostoAplicacaoID = dr.GetInt64(dr.GetOrdinal("TipoDocumentoSeriePostoAplicacaoID"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC is overwritten from the database object on inserts and updates alike.
            PC = Database.GetPC();
            Parameters.Add(Data);
            Parameters.Add(PC);
            Parameters.Add(refAplicacao);
            Parameters.Add(refPosto);
            Parameters.Add(refTipoDocumentoSerie);
            // Both Tipo and deleted go out as int, matching the two typeof(int) entries in
            // FillTypes.
            Parameters.Add((int)Tipo);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key is prepended to the seven insert values, giving eight arguments for an
            // update.
            Parameters.Add(TipoDocumentoSeriePostoAplicacaoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Data", "PC", "refAplicacao", "refPosto", "refTipoDocumentoSerie", "Tipo", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Data is written as a DateTime in the first slot, matching its place in
            // FillProperties.
            tipos.AddRange(new[] { typeof(DateTime), typeof(long), typeof(long), typeof(long), typeof(long), typeof(int), typeof(int) });
        }

        public override string DisplayName
        {
            // This shows the enum member name, and a Tipo whose value has no named member prints
            // as its number.
            get { return Tipo.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // ID 0, the default of a new instance, gives false.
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
