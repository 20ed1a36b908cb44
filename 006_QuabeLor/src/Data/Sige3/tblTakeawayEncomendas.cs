/*
 * Maps one tblTakeawayEncomendas row: refDocumento, refUtilizador, Data, HoraRecolha and the
 * deleted state. InitFromReader fills these by column name. The save methods send them as a
 * five-value positional list, with ID in front for updates, in the same order that FillProperties
 * and FillTypes follow.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblTakeawayEncomendas: uma encomenda de take-away (o documento da venda, o utilizador, o dia e a hora de
    /// recolha) (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblTakeawayEncomendas : DBEntityBase<Sige3Database>
    {
        protected tblTakeawayEncomendas()
        {
        }

        protected tblTakeawayEncomendas(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// ID is declared directly as the key, with no separately named ID property.
        /// </summary>
        public override long ID { get; set; }
        public long refDocumento { get; set; }
        public long refUtilizador { get; set; }
        /// <summary>
        /// Data and HoraRecolha are separate DateTime values. Both are read and sent whole, with no
        /// splitting into date and time parts here.
        /// </summary>
        public DateTime Data { get; set; }
        public DateTime HoraRecolha { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            refDocumento = dr.GetInt64(dr.GetOrdinal("refDocumento"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            HoraRecolha = dr.GetDateTime(dr.GetOrdinal("HoraRecolha"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            Parameters.Add(refDocumento);
            Parameters.Add(refUtilizador);
            Parameters.Add(Data);
            Parameters.Add(HoraRecolha);
            // deleted is cast to int, matching the typeof(int) at the end of FillTypes.
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The update order is ID, refDocumento, refUtilizador, Data, HoraRecolha, deleted.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refDocumento", "refUtilizador", "Data", "HoraRecolha", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(DateTime), typeof(DateTime), typeof(int) });
        }

        public override string DisplayName
        {
            // DisplayName is the ID as text, e.g. "105" for ID 105.
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Deletion is offered only once the ID is non-zero.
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
