/*
 * Maps a tblVendaPendenteEntregaBUS row, a quantity with a refVendaPendenteBUS reference, and
 * exposes it through the ItblVendaPendenteEntregaBUS interface. VendaPendenteEntregaBUSID is the
 * key, and the ID override reads and writes it directly. The reader, parameter, property and type
 * methods all walk refVendaPendenteBUS, Quant and deleted in that order.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblVendaPendenteEntregaBUS (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblVendaPendenteEntregaBUS : DBEntityBase<Sige3Database>, global::QuabeLor.Business.VendasPendentes.Data.ItblVendaPendenteEntregaBUS
    {
        protected tblVendaPendenteEntregaBUS()
        {
        }

        protected tblVendaPendenteEntregaBUS(Sige3Database database) : base(database)
        {
        }

        public long VendaPendenteEntregaBUSID { get; set; }
        public long refVendaPendenteBUS { get; set; }
        public double Quant { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// Because ID and VendaPendenteEntregaBUSID share one property, setting either changes the
        /// other.
        /// </summary>
        public override long ID
        {
            get { return VendaPendenteEntregaBUSID; }
            set { VendaPendenteEntregaBUSID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            VendaPendenteEntregaBUSID = dr.GetInt64(dr.GetOrdinal("VendaPendenteEntregaBUSID"));
            refVendaPendenteBUS = dr.GetInt64(dr.GetOrdinal("refVendaPendenteBUS"));
            Quant = dr.GetDouble(dr.GetOrdinal("Quant"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // The types at these positions are long, double and int, as FillTypes declares, so
            // Quant goes out as a double.
            Parameters.Add(refVendaPendenteBUS);
            Parameters.Add(Quant);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // For key 9, refVendaPendenteBUS 4 and Quant 2.5 the update list is 9, 4, 2.5,
            // (int)deleted.
            Parameters.Add(VendaPendenteEntregaBUSID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refVendaPendenteBUS", "Quant", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(double), typeof(int) });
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
            // Only rows with a non-zero ID may be deleted.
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
