/*
 * Maps a tblVendaPendenteBUS row between a data reader and the positional parameters the base
 * class sends. VendaPendenteBUSID is the key, and the ID override reads and writes it directly.
 * The row carries a user, a bus zone and a document line reference together with a quantity, a
 * priority, a tolerance, and a start and end date, each date paired with a boolean, InicioActivo
 * or FimActivo. InitFromReader, FillParametersInsert, FillProperties and FillTypes all walk the
 * same twelve columns in the same order.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblVendaPendenteBUS (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblVendaPendenteBUS : DBEntityBase<Sige3Database>
    {
        protected tblVendaPendenteBUS()
        {
        }

        protected tblVendaPendenteBUS(Sige3Database database) : base(database)
        {
        }

        public long VendaPendenteBUSID { get; set; }
        public double Quant { get; set; }
        /// <summary>
        /// QuantInfinta is kept as its own boolean column next to Quant, and nothing in this class
        /// relates the two.
        /// </summary>
        public bool QuantInfinta { get; set; }
        public int Prioridade { get; set; }
        public long refDocumentoLinha { get; set; }
        public long refUtilizador { get; set; }
        public int Tolerancia { get; set; }
        public long refBusZona { get; set; }
        public DateTime Inicio { get; set; }
        public DateTime Fim { get; set; }
        /// <summary>
        /// InicioActivo and FimActivo are stored independently of Inicio and Fim. The DateTime
        /// values are always read and written, whatever the flags hold.
        /// </summary>
        public bool InicioActivo { get; set; }
        public bool FimActivo { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return VendaPendenteBUSID; }
            set { VendaPendenteBUSID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            VendaPendenteBUSID = dr.GetInt64(dr.GetOrdinal("VendaPendenteBUSID"));
            Quant = dr.GetDouble(dr.GetOrdinal("Quant"));
            QuantInfinta = dr.GetBoolean(dr.GetOrdinal("QuantInfinta"));
            Prioridade = dr.GetInt32(dr.GetOrdinal("Prioridade"));
            refDocumentoLinha = dr.GetInt64(dr.GetOrdinal("refDocumentoLinha"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            Tolerancia = dr.GetInt32(dr.GetOrdinal("Tolerancia"));
            refBusZona = dr.GetInt64(dr.GetOrdinal("refBusZona"));
            Inicio = dr.GetDateTime(dr.GetOrdinal("Inicio"));
            Fim = dr.GetDateTime(dr.GetOrdinal("Fim"));
            InicioActivo = dr.GetBoolean(dr.GetOrdinal("InicioActivo"));
            FimActivo = dr.GetBoolean(dr.GetOrdinal("FimActivo"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // The twelve values go in this order: Quant, QuantInfinta, Prioridade,
            // refDocumentoLinha, refUtilizador, Tolerancia, refBusZona, Inicio, Fim, InicioActivo,
            // FimActivo, (int)deleted. FillTypes lists double, bool, int, long, long, int, long,
            // DateTime, DateTime, bool, bool, int at the same positions.
            Parameters.Add(Quant);
            Parameters.Add(QuantInfinta);
            Parameters.Add(Prioridade);
            Parameters.Add(refDocumentoLinha);
            Parameters.Add(refUtilizador);
            Parameters.Add(Tolerancia);
            Parameters.Add(refBusZona);
            Parameters.Add(Inicio);
            Parameters.Add(Fim);
            Parameters.Add(InicioActivo);
            Parameters.Add(FimActivo);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Update sends thirteen parameters: the key, then the twelve insert values.
            Parameters.Add(VendaPendenteBUSID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Quant", "QuantInfinta", "Prioridade", "refDocumentoLinha", "refUtilizador", "Tolerancia", "refBusZona", "Inicio", "Fim", "InicioActivo", "FimActivo", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(double), typeof(bool), typeof(int), typeof(long), typeof(long), typeof(int), typeof(long), typeof(DateTime), typeof(DateTime), typeof(bool), typeof(bool), typeof(int) });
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
            // An item whose ID is still 0 cannot be deleted.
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
