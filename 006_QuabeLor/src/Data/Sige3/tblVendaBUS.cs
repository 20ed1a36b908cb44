/*
 * Maps a tblVendaBUS row between a data reader and the positional parameters the base class sends,
 * and exposes it through the ItblVendaBUS interface. The table key is VendaBUSID, and the ID
 * override reads and writes that same property, so code using either name always sees one value.
 * InitFromReader, the parameter methods, FillProperties and FillTypes must list the columns in
 * matching order.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblVendaBUS (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblVendaBUS : DBEntityBase<Sige3Database>, global::QuabeLor.Business.VendasPendentes.Data.ItblVendaBUS
    {
        protected tblVendaBUS()
        {
        }

        protected tblVendaBUS(Sige3Database database) : base(database)
        {
        }

        public long VendaBUSID { get; set; }
        public double Quant { get; set; }
        public long refUtilizador { get; set; }
        public long refBusZona { get; set; }
        public DateTime Dia { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// Setting ID changes VendaBUSID and the reverse, because there is no separate storage
        /// behind ID.
        /// </summary>
        public override long ID
        {
            get { return VendaBUSID; }
            set { VendaBUSID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            VendaBUSID = dr.GetInt64(dr.GetOrdinal("VendaBUSID"));
            Quant = dr.GetDouble(dr.GetOrdinal("Quant"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            refBusZona = dr.GetInt64(dr.GetOrdinal("refBusZona"));
            Dia = dr.GetDateTime(dr.GetOrdinal("Dia"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// The order is Quant, refUtilizador, refBusZona, Dia, deleted, matching FillProperties and
        /// FillTypes position by position. Reordering one list without the others misaligns values
        /// and types.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            Parameters.Add(Quant);
            Parameters.Add(refUtilizador);
            Parameters.Add(refBusZona);
            Parameters.Add(Dia);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Update sends the key first. For VendaBUSID 7 the list becomes 7, Quant,
            // refUtilizador, refBusZona, Dia, (int)deleted.
            Parameters.Add(VendaBUSID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Quant", "refUtilizador", "refBusZona", "Dia", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(double), typeof(long), typeof(long), typeof(DateTime), typeof(int) });
        }

        public override string DisplayName
        {
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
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
