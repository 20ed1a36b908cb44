/*
 * Maps one ticketing settings row of a product to an object and back. InitFromReader reads every
 * column by name. FillParametersInsert, FillProperties and FillTypes describe the fourteen written
 * columns in one shared order, and FillParametersUpdate reuses the insert list after putting the
 * row id first. Every column, including both sale validity dates, is read without a null check,
 * and the class adds no validation: NoError is always true and ErrorMsg always empty.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblProdutoBilhetica (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblProdutoBilhetica : DBEntityBase<Sige3Database>, global::QuabeLor.Business.Interfaces.ItblProdutoBilhetica
    {
        protected tblProdutoBilhetica()
        {
        }

        protected tblProdutoBilhetica(Sige3Database database) : base(database)
        {
        }

        public long ProdutoBilheticaID { get; set; }
        public int BilheteGrupoQuant { get; set; }
        public bool EntradaUnica { get; set; }
        public bool ForcaClassificacao { get; set; }
        public bool ImpressaoBilheteUnico { get; set; }
        public bool IsBilheteGrupo { get; set; }
        public int LimiteMaxDiario { get; set; }
        public int NumeroDias { get; set; }
        public long refProduto { get; set; }
        public int TipoVenda { get; set; }
        public bool UsaValidadeVendaFim { get; set; }
        public bool UsaValidadeVendaInicio { get; set; }
        /// <summary>
        /// Both dates are read and written whatever UsaValidadeVendaInicio and UsaValidadeVendaFim
        /// hold.
        /// </summary>
        public DateTime ValidadeVendaFim { get; set; }
        public DateTime ValidadeVendaInicio { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return ProdutoBilheticaID; }
            set { ProdutoBilheticaID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // Each column is found by name, so the order of these reads does not depend on the
            // column order of the result set.
            ProdutoBilheticaID = dr.GetInt64(dr.GetOrdinal("ProdutoBilheticaID"));
            BilheteGrupoQuant = dr.GetInt32(dr.GetOrdinal("BilheteGrupoQuant"));
            EntradaUnica = dr.GetBoolean(dr.GetOrdinal("EntradaUnica"));
            ForcaClassificacao = dr.GetBoolean(dr.GetOrdinal("ForcaClassificacao"));
            ImpressaoBilheteUnico = dr.GetBoolean(dr.GetOrdinal("ImpressaoBilheteUnico"));
            IsBilheteGrupo = dr.GetBoolean(dr.GetOrdinal("IsBilheteGrupo"));
            LimiteMaxDiario = dr.GetInt32(dr.GetOrdinal("LimiteMaxDiario"));
            NumeroDias = dr.GetInt32(dr.GetOrdinal("NumeroDias"));
            refProduto = dr.GetInt64(dr.GetOrdinal("refProduto"));
            TipoVenda = dr.GetInt32(dr.GetOrdinal("TipoVenda"));
            UsaValidadeVendaFim = dr.GetBoolean(dr.GetOrdinal("UsaValidadeVendaFim"));
            UsaValidadeVendaInicio = dr.GetBoolean(dr.GetOrdinal("UsaValidadeVendaInicio"));
            ValidadeVendaFim = dr.GetDateTime(dr.GetOrdinal("ValidadeVendaFim"));
            ValidadeVendaInicio = dr.GetDateTime(dr.GetOrdinal("ValidadeVendaInicio"));
            // The stored integer is cast straight to Deleteds, so a value outside the enum's named
            // members is kept as is.
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // The id is not in this list, which starts at BilheteGrupoQuant. Entries must keep the
            // order of FillProperties and FillTypes; for example, the eighth entry is refProduto
            // in all three, typed long.
            Parameters.Add(BilheteGrupoQuant);
            Parameters.Add(EntradaUnica);
            Parameters.Add(ForcaClassificacao);
            Parameters.Add(ImpressaoBilheteUnico);
            Parameters.Add(IsBilheteGrupo);
            Parameters.Add(LimiteMaxDiario);
            Parameters.Add(NumeroDias);
            Parameters.Add(refProduto);
            Parameters.Add(TipoVenda);
            Parameters.Add(UsaValidadeVendaFim);
            Parameters.Add(UsaValidadeVendaInicio);
            Parameters.Add(ValidadeVendaFim);
            Parameters.Add(ValidadeVendaInicio);
            // Sent as an int to match the typeof(int) in the same last position of FillTypes.
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The id goes first, so the update list has 15 entries against the 14 property names.
            Parameters.Add(ProdutoBilheticaID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "BilheteGrupoQuant", "EntradaUnica", "ForcaClassificacao", "ImpressaoBilheteUnico", "IsBilheteGrupo", "LimiteMaxDiario", "NumeroDias", "refProduto", "TipoVenda", "UsaValidadeVendaFim", "UsaValidadeVendaInicio", "ValidadeVendaFim", "ValidadeVendaInicio", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(int), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(int), typeof(int), typeof(long), typeof(int), typeof(bool), typeof(bool), typeof(DateTime), typeof(DateTime), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows the numeric id, for example "0" for an entity not yet saved.
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // A new entity keeps ID 0 and so cannot be deleted. Any row with a nonzero id can.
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
