/*
 * A read-only entity for one sold vending line, filled straight from a data reader with its own
 * properties and column mapping instead of a generated table class. The insert, update and
 * property-list hooks are left empty, and update and delete are refused, so instances only ever
 * come from reading.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.Vendings
{
    /// <summary>
    /// Uma linha vendida numa máquina de vending (documento com refVending): dia, hora, produto, quantidade e
    /// utilizador. Só de leitura (procedimento VendingInfo_SelectByDia).
    /// </summary>
    [Serializable]
    public class VendingInfo : DBEntityBase<Sige3Database>
    {
        public VendingInfo() : base(Sige3AppBase.Database)
        {
        }

        public VendingInfo(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Plain auto-properties; deleted is never set by InitFromReader, so it keeps its default.
        /// </summary>
        public override long ID { get; set; }
        public override Deleteds deleted { get; set; }
        public string Data { get; set; }
        public string Hora { get; set; }
        public string Codigo { get; set; }
        public double Quant { get; set; }
        public string Unidade { get; set; }
        public long Processo { get; set; }
        public string Nome { get; set; }

        /// <summary>
        /// Maps columns by name; ID, Data, Hora and Quant are read with no null check, while
        /// Codigo, Unidade and Nome fall back to an empty string and Processo to 0 when NULL. It
        /// always returns true.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            Data = dr.GetString(dr.GetOrdinal("Data"));
            Hora = dr.GetString(dr.GetOrdinal("Hora"));
            // GetOrdinal is called twice per nullable column, once for the null test and once for
            // the read.
            Codigo = dr.IsDBNull(dr.GetOrdinal("Codigo")) ? "" : dr.GetString(dr.GetOrdinal("Codigo"));
            Quant = dr.GetDouble(dr.GetOrdinal("Quant"));
            Unidade = dr.IsDBNull(dr.GetOrdinal("Unidade")) ? "" : dr.GetString(dr.GetOrdinal("Unidade"));
            Processo = dr.IsDBNull(dr.GetOrdinal("Processo")) ? 0 : dr.GetInt64(dr.GetOrdinal("Processo"));
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? "" : dr.GetString(dr.GetOrdinal("Nome"));
            return true;
        }

        /// <summary>
        /// FillParametersInsert, FillParametersUpdate and FillProperties are empty because this
        /// entity is never written, so the lists passed in are left unchanged.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new VendingInfoList(Database);
        }

        /// <summary>
        /// Shows the product code, which is an empty string when the Codigo column was NULL.
        /// </summary>
        public override string DisplayName
        {
            get { return Codigo; }
        }

        /// <summary>
        /// CanUpdate and CanDelete always return false, so the entity stays read-only.
        /// </summary>
        public override bool CanUpdate()
        {
            return false;
        }

        public override bool CanDelete()
        {
            return false;
        }

        /// <summary>
        /// Always valid with no message, since nothing is ever validated for saving.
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
