/*
 * Maps a tblVendaSuspensaLinha row, holding refVendaSuspensa, refProduto, the product name and a
 * quantity, between a data reader and the positional parameters the base class sends. DisplayName
 * shows the name stored on the row. InitFromReader, FillParametersInsert, FillProperties and
 * FillTypes walk the same five columns in the same order, and update puts ID in front.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblVendaSuspensaLinha: um produto de uma venda suspensa (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblVendaSuspensaLinha : DBEntityBase<Sige3Database>
    {
        protected tblVendaSuspensaLinha()
        {
        }

        protected tblVendaSuspensaLinha(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public long refVendaSuspensa { get; set; }
        public long refProduto { get; set; }
        /// <summary>
        /// NomeProduto is saved with the row, so DisplayName shows it without going through
        /// refProduto.
        /// </summary>
        public string NomeProduto { get; set; }
        public double Quant { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            refVendaSuspensa = dr.GetInt64(dr.GetOrdinal("refVendaSuspensa"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            NomeProduto = dr.GetString(dr.GetOrdinal("NomeProduto"));
            Quant = dr.GetDouble(dr.GetOrdinal("Quant"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // The order is refVendaSuspensa, refProduto, NomeProduto, Quant, (int)deleted, with
            // types long, long, string, double, int in FillTypes.
            Parameters.Add(refVendaSuspensa);
            Parameters.Add(refProduto);
            Parameters.Add(NomeProduto);
            Parameters.Add(Quant);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // For ID 3, refVendaSuspensa 42, refProduto 7 and Quant 2 the update list is 3, 42, 7,
            // NomeProduto, 2, (int)deleted.
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refVendaSuspensa", "refProduto", "NomeProduto", "Quant", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(string), typeof(double), typeof(int) });
        }

        public override string DisplayName
        {
            get { return NomeProduto; }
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
