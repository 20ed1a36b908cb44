/*
 * A user's avença, a product billed periodically, with display helpers and a routine that ends a
 * user's avenças on one product. The user and the product are resolved lazily from refUtilizador
 * and refProduto and cached, and the cache is reloaded whenever the stored ID no longer matches
 * it. The price comes either from the avença's own price or from the product.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Produtos;

namespace QuabeLor.Business.Utilizadores.Avencas
{
    /// <summary>
    /// Avença (produto facturado periodicamente) de um utilizador.
    /// </summary>
    [Serializable]
    public class UtilizadorAvenca : tblUtilizadorAvenca
    {
        /// <summary>
        /// Cached objects behind Utilizador and Produto; the ref fields stay the source of truth,
        /// and these objects are reloaded when the two disagree.
        /// </summary>
        Utilizador _utilizador;
        Produto _produto;

        public UtilizadorAvenca() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorAvenca(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new UtilizadorAvencaList(Database);
        }

        public Utilizador Utilizador
        {
            get
            {
                // Reloads when nothing is cached or refUtilizador was changed directly, for
                // example from 5 to 7. A ref of 0 caches null, so every read then takes this
                // branch again.
                if (_utilizador == null || _utilizador.ID != refUtilizador)
                    _utilizador = refUtilizador == 0 ? null : Utilizador.GetByID(refUtilizador);
                return _utilizador;
            }
            set
            {
                _utilizador = value;
                refUtilizador = value == null ? 0 : value.ID;
            }
        }

        public string UtilizadorNome
        {
            get { return Utilizador == null ? "" : Utilizador.Nome; }
        }

        public Produto Produto
        {
            get
            {
                if (_produto == null || _produto.ID != refProduto)
                    _produto = refProduto == 0 ? null : Produto.GetByID(refProduto);
                return _produto;
            }
            set
            {
                _produto = value;
                refProduto = value == null ? 0 : value.ID;
            }
        }

        public string ProdutoNome
        {
            get { return Produto == null ? "" : Produto.Descricao; }
        }

        /// <summary>
        /// O preço próprio da avença quando o usa, senão o preço do produto.
        /// </summary>
        public decimal Preco
        {
            // When UsaPrecoProprio is set, PrecoProprio wins, for example 12.50 even if the
            // product costs 15. Otherwise the product's price with VAT is used, or 0 when there is
            // no product.
            get { return UsaPrecoProprio ? PrecoProprio : (Produto == null ? 0 : Produto.PrecoComIva); }
        }

        public string PrecoAsStr
        {
            get { return MioConv.MoneyToStr(Preco); }
        }

        public string PeriodicidadeNome
        {
            get
            {
                Periodicidade.AvencaPeriodicidade p = new Periodicidade.AvencaPeriodicidade(Database);
                // A zero reference and an unfound row both give an empty name; the lookup runs on
                // every read.
                return refAvencaPeriodicidade != 0 && p.Select(refAvencaPeriodicidade) ? p.Nome : "";
            }
        }

        public string InicioAsString
        {
            get { return MioConv.DateToStr(Inicio); }
        }

        public string FimAsString
        {
            get { return MioConv.DateToStr(Fim); }
        }

        public int TipoAsInt
        {
            get { return (int)Tipo; }
            set { Tipo = (AvencaTipos)value; }
        }

        /// <summary>
        /// Grava a avença como nova no ano lectivo dado; devolve o ID (0 se não gravou).
        /// </summary>
        public long Insert(long refAnoLectivo)
        {
            // The school year is set first so that it is part of the inserted row.
            this.refAnoLectivo = refAnoLectivo;
            return Insert();
        }

        public UtilizadorAvenca Clone()
        {
            // Shallow copy: the ID, the refs and the cached user and product objects are copied as
            // they are, and both copies share those cached objects.
            return (UtilizadorAvenca)MemberwiseClone();
        }

        /// <summary>
        /// Termina na data dada as avenças do utilizador sobre o produto (as que ainda não acabavam antes dela).
        /// </summary>
        public static void ActualizarDataFim(DateTime data, long refUtilizador, Produto produto)
        {
            // produto must not be null once the user has any avença, because its ID is read for
            // each item; each changed avença is saved with its own Update.
            foreach (UtilizadorAvenca avenca in UtilizadorAvencaList.GetByUser(refUtilizador))
            {
                // Skips other products and avenças that already end on or before the date. With
                // data 31 March, one ending 15 March is left alone, while one ending 30 June or
                // with no end set gets 31 March as its end.
                if (avenca.refProduto != produto.ID || (avenca.FimActive && avenca.Fim <= data))
                    continue;
                avenca.Fim = data;
                avenca.FimActive = true;
                avenca.Update();
            }
        }
    }
}
