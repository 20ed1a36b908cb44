/*
 * Maps one tblEntradaAutomaticaLinha row, linked to a tblEntradaAutomatica through
 * refEntradaAutomatica. InitFromReader copies all columns with no null checks, and the Fill
 * methods emit six values, names and types in matching order; updates put ID first. PC and USR are
 * refreshed from Database.GetPC() and Database.GetUSR() on each write, while UPD is only read.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblEntradaAutomaticaLinha: um produto e a quantidade de uma entrada de produtos automática (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblEntradaAutomaticaLinha : DBEntityBase<Sige3Database>
    {
        protected tblEntradaAutomaticaLinha()
        {
        }

        protected tblEntradaAutomaticaLinha(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public long refEntradaAutomatica { get; set; }
        public long refProduto { get; set; }
        /// <summary>
        /// Quant is a double, so fractional quantities pass through unchanged; no sign or range
        /// check is made.
        /// </summary>
        public double Quant { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            refEntradaAutomatica = dr.GetInt64(dr.GetOrdinal("refEntradaAutomatica"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            Quant = dr.GetDouble(dr.GetOrdinal("Quant"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// The parameter order refEntradaAutomatica, refProduto, Quant, PC, USR, deleted matches
        /// FillProperties and FillTypes position by position, with Quant typed as double and
        /// deleted as int.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refEntradaAutomatica);
            Parameters.Add(refProduto);
            Parameters.Add(Quant);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(ID);
            // Update values are ID followed by the six insert values, with PC and USR stamped
            // again.
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refEntradaAutomatica", "refProduto", "Quant", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(double), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Lines have no name, so the key is shown and an unsaved line displays 0.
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
