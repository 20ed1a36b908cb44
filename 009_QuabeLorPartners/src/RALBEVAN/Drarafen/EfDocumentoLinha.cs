/*
 * Maps business document lines into rows for a DocumentoLinha table, and works out which user each
 * line belongs to. FromDocumentoLinha copies the line's IDs, product code and name, VAT and
 * discount rates, price, quantity and unit. It then calls GetRefUtilizador, which falls back from
 * the line, to its document, to the document's third party. The last fallback is a search of a
 * class-wide cached list of avencas through AdivinharUtilizadorPelasAvencas and TerceiroOk.
 */
using System;
using IR.Bases.Data;
using System.Data.SqlClient;
using System.Data.Common;

using SIGE3 = QuabeLor.Data.Sige3 ;
using SIGE3B = QuabeLor.Business.Utilizadores ;
using CDB = QuabeLor.Business.Utilizadores.Avencas ;
using QuabeLor.Sige3.Business;
using NCB = QuabeLor.Business.Documentos;

namespace QuabeLor.Partners.RALBEVAN.Drarafen
{
    public class EfDocumentoLinha : IRItemBase
    {
        /// <summary>
        /// Class-wide cache behind the avencas property, shared by every instance; nothing here
        /// resets it once it is filled.
        /// </summary>
        static QuabeLor.Business.Utilizadores.Avencas.UtilizadorAvencaList _avencas;

        protected override string TableName { get { return "DocumentoLinha"; } }
        /// <summary>
        /// Each property reads and writes FieldValues by position, so the indexes must match the
        /// order of the AddKey and AddField calls in InitFields; reordering one without the other
        /// makes the casts read the wrong column.
        /// </summary>
        public Int64 ID { get { return (Int64)FieldValues[0]; } set { FieldValues[0] = value; } }
        public Int64 DocumentoLinhaID { get { return (Int64)FieldValues[1]; } set { FieldValues[1] = value; } }
        public Int64 DocumentoID { get { return (Int64)FieldValues[2]; } set { FieldValues[2] = value; } }
        public Int64 ProdutoID { get { return (Int64)FieldValues[3]; } set { FieldValues[3] = value; } }
        public String Codigo { get { return (String)FieldValues[4]; } set { FieldValues[4] = value; } }
        public String Nome { get { return (String)FieldValues[5]; } set { FieldValues[5] = value; } }
        public double TaxaIva { get { return (double)FieldValues[6]; } set { FieldValues[6] = value; } }
        public double DescontoTaxa { get { return (double)FieldValues[7]; } set { FieldValues[7] = value; } }
        public decimal Preco { get { return (decimal)FieldValues[8]; } set { FieldValues[8] = value; } }
        public double Quantidade { get { return (double)FieldValues[9]; } set { FieldValues[9] = value; } }
        public String Unidade { get { return (String)FieldValues[10]; } set { FieldValues[10] = value; } }
        public Int64 refUtilizador { get { return (Int64)FieldValues[11]; } set { FieldValues[11] = value; } }

        protected override void InitFields()
        {
            AddKey<Int64>("ID");
            AddField<Int64>("DocumentoLinhaID");
            AddField<Int64>("DocumentoID");
            AddField<Int64>("ProdutoID");
            AddField<String>("Codigo");
            AddField<String>("Nome");
            AddField<Double>("TaxaIva");
            AddField<Double>("DescontoTaxa");
            AddField<Decimal>("Preco");
            AddField<Double>("Quantidade");
            AddField<String>("Unidade");
            AddField<Int64>("refUtilizador");
        }

        /// <summary>
        /// ID is not assigned here, only the source line's own ID into DocumentoLinhaID;
        /// refUtilizador is resolved last because it may read the line's document and third party.
        /// </summary>
        public static EfDocumentoLinha FromDocumentoLinha(NCB.DocumentoLinha linha, DateTime dataexp)
        {
            var doclin = new EfDocumentoLinha();
            doclin.DocumentoLinhaID = linha.ID;
            doclin.DocumentoID = linha.refDocumento;
            doclin.ProdutoID = linha.refProduto;
            doclin.Codigo = linha.Referencia;
            doclin.Nome = linha.Descricao;
            doclin.TaxaIva = linha.IvaTaxa;
            doclin.DescontoTaxa = linha.DescontoTaxa;
            doclin.Preco = (decimal)linha.PrecoUnitario;
            doclin.Quantidade = linha.Quant;
            doclin.Unidade = linha.Unidade;
            doclin.refUtilizador = doclin.GetRefUtilizador(linha);
            return doclin;
        }

        /// <summary>
        /// Stops at the first nonzero user reference; for example, a line and document both with
        /// refUtilizador 0, whose third party has three dependents and no matching avenca, returns
        /// the first dependent's ID. A missing document or third party gives 0, while a third party
        /// with no dependents and no avenca gives -1.
        /// </summary>
        private Int64 GetRefUtilizador(NCB.DocumentoLinha linha)
        {
            if (linha.refUtilizador != 0)
                return linha.refUtilizador;
            if (linha.Documento == null)
                return 0;
            if (linha.Documento.refUtilizador != 0)
                return linha.Documento.refUtilizador;
            if (linha.Documento.Terceiro == null)
                return 0;
            // A single dependent is taken directly, without loading or searching the avencas.
            if ((linha.Documento.Terceiro).Dependentes.Count == 1)
                return (linha.Documento.Terceiro).Dependentes[0].ID;
            // With several dependents, or none, an avenca for the same product and third party is
            // preferred over picking the first dependent.
            var id = AdivinharUtilizadorPelasAvencas(linha);
            if (id != -1)
                return id;
            // Guards the Dependentes[0] access below.
            if ((linha.Documento.Terceiro).Dependentes.Count == 0)
                return -1;
            return (linha.Documento.Terceiro).Dependentes[0].ID;

        }

        static QuabeLor.Business.Utilizadores.Avencas.UtilizadorAvencaList avencas
        {
            get {
                // On first access the whole avenca list is loaded from Sige3AppBase.Database, and
                // every later line reuses it.
                if (_avencas == null)
                {
                    _avencas = new QuabeLor.Business.Utilizadores.Avencas.UtilizadorAvencaList(Sige3AppBase.Database);
                    _avencas.SelectAll();
                }
                return _avencas;
            }
        }

        /// <summary>
        /// Returns the refUtilizador of the first avenca in list order that passes both checks and
        /// has the line's product; -1 means no match.
        /// </summary>
        private Int64 AdivinharUtilizadorPelasAvencas(NCB.DocumentoLinha linha)
        {
            foreach (var av in avencas)
                if (AvencaValida(linha, av))
                    if (TerceiroOk(linha, av))
                        if (av.refProduto == linha.refProduto)
                            return av.refUtilizador;
            return -1;
        }

        private bool TerceiroOk(NCB.DocumentoLinha linha, QuabeLor.Business.Utilizadores.Avencas.UtilizadorAvenca a)
        {
            try
            {
                // Any exception while following Documento, Utilizador or Dependentes is caught
                // below and treated as no match.
                var id = linha.Documento.refTerceiro;
                foreach (var dep in a.Utilizador.Dependentes)
                    if (dep.refTerceiro == id)
                        return true;
                return false;
            }
            catch
            {
                return false;
            }
        }

        private bool AvencaValida(NCB.DocumentoLinha linha, QuabeLor.Business.Utilizadores.Avencas.UtilizadorAvenca a)
        {
            return true;
        }

        /// <summary>
        /// DeleteAll is an instance member, so a blank instance is created only to call it.
        /// </summary>
        internal static void DeleteAll1()
        {
            var l = new EfDocumentoLinha();
            l.DeleteAll();
        }
    }
}
