/*
 * Maps a business product into a row for a Produto table, copying its ID, code, description, unit,
 * VAT rate and base price. FromProduto creates the row and fills it through FromProdutoBase.
 */
using System;
using IR.Bases.Data;
using System.Data.SqlClient;
using System.Data.Common;

using SIGE3 = QuabeLor.Data.Sige3 ;
using SIGE3B = QuabeLor.Business.Produtos;

namespace QuabeLor.Partners.RALBEVAN.Drarafen
{
    public class EfProduto : IRItemBase
    {
        protected override string TableName { get { return "Produto"; } }
        protected override void InitFields()
        {
            AddKey<Int64>("ID");
            AddField<Int64>("ProdutoID");
            AddField<String>("Codigo");
            AddField<String>("Nome");
            AddField<String>("Unidade");
            AddField<Double>("TaxaIva");
            AddField<Decimal>("Preco");
        }

        /// <summary>
        /// Properties index FieldValues by position, so they must stay aligned with the order of
        /// the AddKey and AddField calls in InitFields.
        /// </summary>
        public Int64 ID { get { return (Int64)FieldValues[0]; } set { FieldValues[0] = value; } }
        public Int64 ProdutoID { get { return (Int64)FieldValues[1]; } set { FieldValues[1] = value; } }
        public String Codigo { get { return (String)FieldValues[2]; } set { FieldValues[2] = value; } }
        public String Nome { get { return (String)FieldValues[3]; } set { FieldValues[3] = value; } }
        public String Unidade { get { return (String)FieldValues[4]; } set { FieldValues[4] = value; } }
        public Double TaxaIva { get { return (Double)FieldValues[5]; } set { FieldValues[5] = value; } }
        public Decimal Preco { get { return (Decimal)FieldValues[6]; } set { FieldValues[6] = value; } }

        /// <summary>
        /// Overwrites the mapped columns on an existing row; the ID key is left as it is, and
        /// Descricao goes into Nome and PrecoBase into Preco.
        /// </summary>
        public void FromProdutoBase(QuabeLor.Business.Produtos.Produto prod, DateTime dataexp)
        {
            ProdutoID = prod.ID;
            Codigo = prod.Codigo;
            Nome = prod.Descricao;
            Unidade = prod.Unidade;
            TaxaIva = prod.IvaTaxa;
            Preco = (Decimal)prod.PrecoBase;
        }

        /// <summary>
        /// Wraps a new row around FromProdutoBase so callers get a filled EfProduto in one call.
        /// </summary>
        public static EfProduto FromProduto(QuabeLor.Business.Produtos.Produto prod, DateTime dataexp)
        {
            var prd = new EfProduto();
            prd.FromProdutoBase(prod, dataexp);
            return prd;
        }

        /// <summary>
        /// A blank instance exists only to reach the instance method DeleteAll.
        /// </summary>
        internal static void DeleteAll1()
        {
            var l = new EfProduto();
            l.DeleteAll();
        }
    }
}
