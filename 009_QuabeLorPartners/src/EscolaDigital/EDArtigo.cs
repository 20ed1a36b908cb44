/*
 * Reads product rows from the school database and writes each one into a Produto in the main
 * system, matched by the source Id stored as external ID. The first instance built sets up shared
 * static references: three Familia records ("Bar", "Papelaria", "Outros") and a zero-rate Iva,
 * which is inserted if none exists. SaveToSige copies name, prices, minimum stock and code, and
 * picks one of those three families from the Tipo of the linked source family, which GetFamilia
 * finds through cached link tables. When ImportaStock is set, a product created by this save also
 * gets an opening stock entry.
 */
using QuabeLor.Data;
using System.Collections.Generic;
using QuabeLor.Business.Familias;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Grupos;
using QuabeLor.Business.Produtos.IOs;
using QuabeLor.Business.Taxes.IVA;
using QuabeLor.Databases;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using static QuabeLor.Business.MioApplication.SIGE;

namespace QuabeLor.Partners.EscolaDigital
{
    [Table("artigo")]
    public class EDArtigo : EDEntity
    {
        /// <summary>
        /// Zero-rate tax record given to every product in SaveToSige; it is looked up by rate 0, or
        /// inserted as "Taxa 0" if not found.
        /// </summary>
        private static Iva ivaZero;
        static Familia FamiliaBar, FamiliaPapelaria, FamiliaOutros;

        /// <summary>
        /// When true, a product created by SaveToSige also gets an incoming stock movement for its
        /// source Stock; a product that already existed gets none.
        /// </summary>
        public static bool ImportaStock { get; set; }

        /// <summary>
        /// Per-instance cache for GetFamilia; it stays null when no link exists, so in that case
        /// the lookup runs again on each call.
        /// </summary>
        private EDFamilia _Familia;

        public EDArtigo()
        {
            // FamiliaBar acts as the initialised flag: the first instance fills all four statics,
            // and later instances skip this block.
            if (FamiliaBar == null)
            {
                FamiliaBar = Familia.GetOrCreateByNome("Bar");
                FamiliaPapelaria = Familia.GetOrCreateByNome("Papelaria");
                FamiliaOutros = Familia.GetOrCreateByNome("Outros");
                ivaZero = QuabeLor.Business.Taxes.IVA.Iva.GetByTaxa(Sige3AppBase.Database, 0);
                if (ivaZero == null)
                {
                    ivaZero = new Iva(Sige3AppBase.Database);
                    ivaZero.Taxa = 0;
                    ivaZero.Nome = "Taxa 0";
                    ivaZero.Insert();
                }
            }

        }

        #region DB Properties

        public const string __Foto = "foto";
        [Column]
        public string Foto
        {
            get { return this.GetField<string>(__Foto); }
        }
        public const string __Designacao = "designacao";
        [Column]
        public string Designacao
        {
            get { return this.GetField<string>(__Designacao); }
        }
        public const string __Stock = "stock";
        [Column]
        public int Stock
        {
            get { return this.GetField<int>(__Stock); }
        }
        public const string __Stock_minimo = "stock_minimo";
        [Column]
        public int Stock_minimo
        {
            get { return this.GetField<int>(__Stock_minimo); }
        }
        public const string __Margem = "margem";
        [Column]
        public int Margem
        {
            get { return this.GetField<int>(__Margem); }
        }
        public const string __Iva = "iva";
        [Column]
        public int Iva
        {
            get { return this.GetField<int>(__Iva); }
        }
        public const string __Id = "id";
        [Column]
        public int Id
        {
            get { return this.GetField<int>(__Id); }
        }
        public const string __Preco_venda = "preco_venda";
        [Column]
        public double Preco_venda
        {
            get { return this.GetField<double>(__Preco_venda); }
        }
        public const string __Preco_compra = "preco_compra";
        [Column]
        public double Preco_compra
        {
            get { return this.GetField<double>(__Preco_compra); }
        }

        public const string __Visivel = "visivel";
        [Column]
        public bool Visivel
        {
            get { return this.GetField<bool>(__Visivel); }
        }
        public const string __Movimenta = "movimenta";
        [Column]
        public bool Movimenta
        {
            get { return this.GetField<bool>(__Movimenta); }
        }
        public const string __Irs = "irs";
        [Column]
        public bool Irs
        {
            get { return this.GetField<bool>(__Irs); }
        }

        #endregion

        protected override IDBEntityBase LoadSigeEntityMethod()
        {
            // Matches on the source Id as external ID; when there is no match, a fresh unsaved
            // Produto is used, which SaveToSige detects by its ID of 0.
            return Produto.GetByExternalID(this.Id.ToString()) ?? new Produto(Sige3AppBase.Database);
        }

        public Produto SigeEntity { get { return base.SigeEntity as Produto; } }

        public override Result SaveToSige()
        {
            var new_product = false;

            this.LoadSigeEntity();
            SigeEntity.Descricao = this.Designacao;
            SigeEntity.DescricaoCompleta = this.Designacao;
            SigeEntity.ExternalID = this.Id.ToString();
            // Prices are doubles in the source and are converted to decimal here.
            SigeEntity.PrecoBase = (decimal)this.Preco_venda;
            SigeEntity.PrecoCusto = (decimal)this.Preco_compra;
            SigeEntity.StockMinimo = this.Stock_minimo;
            // Taken before the save below, while an unsaved Produto still has ID 0; after the
            // save, the record's ID is what the stock entry refers to.
            new_product = SigeEntity.ID == 0;
            SigeEntity.IRS = Irs;
            // The source Iva column is not read here; the tax is always the zero-rate record.
            SigeEntity.refIva = ivaZero.ID;
            SigeEntity.refProdutoPlanoProfile = QuabeLor.Business.MioApplication.SIGE.Params.Integracoes.PerfilFinanceiroDefaultIntegracao.ID;
            SigeEntity.Tipo = ProdutoTipos.Venda;
            SigeEntity.Codigo = Id.ToString();

            // Tipo "p" goes to Papelaria, "b" to Bar and "o" to Outros; any other Tipo, or no
            // linked family, leaves refFamilia as it was, so an update keeps the family already
            // stored.
            var familia = GetFamilia();
            if (familia != null)
                switch (familia.Tipo)
                {
                    case "p":
                        SigeEntity.refFamilia = FamiliaPapelaria.ID;
                        break;
                    case "b":
                        SigeEntity.refFamilia = FamiliaBar.ID;
                        break;
                    case "o":
                        SigeEntity.refFamilia = FamiliaOutros.ID;
                        break;

                }

            var result = Result.DoUpdateOrInsert(SigeEntity);

            // Example: a new product with Stock 12 and ImportaStock on gets one Entrada of 12.
            // Importing it again finds it by external ID, so new_product is false and no second
            // entry is made. When the entry is written, its insert result is returned in place of
            // the product's.
            if (result.Ok && new_product && ImportaStock)
            {
                var io = new ProdutoIO(Sige3AppBase.Database);
                io.refProduto = SigeEntity.ID;
                io.Descricao = MioResources.Importacao_da_escola_digital_ + " " + this.DisplayName;
                io.Quant = this.Stock;
                io.Tipo = BusinessLayer.IOs.ProdutoIOTipo.Entrada;

                return Result.DoInsert(io);
            }
            else
                return result;

        }

        public override string DisplayName
        {
            get
            {
                return this.Designacao;
            }
        }

        private static List<EDFamilia> EDFamilias;
        private static List<EDArtigoFamilia> EDArtigoFamilias;

        public EDFamilia GetFamilia()
        {
            if (_Familia != null)
                return _Familia;

            // The family and product-family lists are loaded once and cached for every product in the
            // process.
            if (EDFamilias == null)
            {
                EDFamilias = TypeCache.Database.GetAll<EDFamilia>();
                EDArtigoFamilias = TypeCache.Database.GetAll<EDArtigoFamilia>();
            }

            // The family is the one that the product-family table links to this product's Id.
            var ligacao = EDArtigoFamilias.Find(p => p.Artigo == this.Id);
            _Familia = ligacao == null ? null : EDFamilias.Find(p => p.Id == ligacao.Familia);

            return _Familia;
        }
    }
}
