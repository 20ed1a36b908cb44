/*
 * Maps one provisional meal booking row and exposes it through ItblRefeicaoMarcacaoProvisoria. The
 * key column is RefeicaoMarcacaoProvisoriaID, and the overridden ID property reads and writes that
 * same field, so code using ID and code using the named key see one value. Writes use eight
 * positional insert values that match eight names and types, and the key is put in front only on
 * update.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblRefeicaoMarcacaoProvisoria (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblRefeicaoMarcacaoProvisoria : DBEntityBase<Sige3Database>, global::QuabeLor.Business.Refeicoes.MarcacaoProvisoria.ItblRefeicaoMarcacaoProvisoria
    {
        protected tblRefeicaoMarcacaoProvisoria()
        {
        }

        protected tblRefeicaoMarcacaoProvisoria(Sige3Database database) : base(database)
        {
        }

        public long RefeicaoMarcacaoProvisoriaID { get; set; }
        public long refUtilizador { get; set; }
        public long refRefeitorio { get; set; }
        public long refPeriodo { get; set; }
        public long refProduto { get; set; }
        public DateTime Data { get; set; }
        public int Quant { get; set; }
        /// <summary>
        /// Tipo is a plain int here, with no enum cast on read or write.
        /// </summary>
        public int Tipo { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return RefeicaoMarcacaoProvisoriaID; }
            set { RefeicaoMarcacaoProvisoriaID = value; }
        }

        /// <summary>
        /// Columns are read by name with no NULL checks, and only deleted is cast to an enum.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            RefeicaoMarcacaoProvisoriaID = dr.GetInt64(dr.GetOrdinal("RefeicaoMarcacaoProvisoriaID"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            refRefeitorio = dr.GetInt64(dr.GetOrdinal("refRefeitorio"));
            refPeriodo = dr.GetInt64(dr.GetOrdinal("refPeriodo"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            Quant = dr.GetInt32(dr.GetOrdinal("Quant"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// There is no USR or PC column, so nothing is stamped from the database and the values go
        /// out exactly as set.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            Parameters.Add(refUtilizador);
            Parameters.Add(refRefeitorio);
            Parameters.Add(refPeriodo);
            Parameters.Add(refProduto);
            Parameters.Add(Data);
            Parameters.Add(Quant);
            Parameters.Add(Tipo);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Puts the key in front, so an update sends nine values against eight listed names and
            // types.
            Parameters.Add(RefeicaoMarcacaoProvisoriaID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refUtilizador", "refRefeitorio", "refPeriodo", "refProduto", "Data", "Quant", "Tipo", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Four longs, then Data, then Quant, Tipo and deleted as int, in insert order.
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(long), typeof(DateTime), typeof(int), typeof(int), typeof(int) });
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
            // Through the ID alias this checks RefeicaoMarcacaoProvisoriaID; zero blocks deletion.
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
