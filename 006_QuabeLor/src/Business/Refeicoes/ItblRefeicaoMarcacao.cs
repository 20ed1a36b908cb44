/*
 * Declares a stored Refeicao movement for a user, with its date, Quant, IsMulta flag and Tipo. It
 * references the refeitorio, period, product, escalao, user class, cycle and document line.
 * ItblRefeicaoMarcacaoBase holds the fields shared with provisional rows, which this interface
 * redeclares. Helpers resolve the referenced entities, classify the movement and test with
 * CanCancelar whether it may be cancelled.
 */
using QuabeLor.Business.Documentos;
using QuabeLor.Data;
using QuabeLor.Types;
using System;
namespace QuabeLor.Business.Refeicoes
{
    public interface ItblRefeicaoMarcacao : IDBEntityBase, IParsable, IWebObject, IDBList, ItblRefeicaoMarcacaoBase
    {
        long USR { get; set; }

        DateTime Data { get; set; }

        bool IsMulta { get; set; }

        int Quant { get; set; }

        long refCiclo { get; set; }

        long refDocumentoLinha { get; set; }

        long ID { get; set; }

        long refEscalao { get; set; }

        long refPeriodo { get; set; }

        long refProduto { get; set; }

        long refRefeitorio { get; set; }

        long refUtilizador { get; set; }

        long refUtilizadorClasse { get; set; }

        RefeicaoMarcacaoTipos Tipo { get; set; }

        /// <summary>
        /// DataDoc is read-only, unlike the settable Data above.
        /// </summary>
        DateTime DataDoc { get; }

        ItblRefeicaoMarcacao Clone();

        bool IsMarcacao();

        bool IsAnulacao();

        bool IsConsumo();

        /// <summary>
        /// The Multa checks sit beside the IsMulta flag, which RefeicaoMarcacaoTipos does not
        /// carry.
        /// </summary>
        bool IsMarcacaoMulta();

        bool IsAnulacaoMulta();

        ItblRefeitorio GetRefeitorio();

        ItblProduto GetProduto();

        ItblUtilizador GetUtilizador();

        ItblRefeicaoPeriodo GetPeriodo();

        QuabeLor.Business.Produtos.PrecoRefeicao GetPrecoRefeicao();

        Marcacoes.RefeicaoMarcacaoBusinessBase GetBusiness();

        /// <summary>
        /// testaRegra and testaSaldo let a caller switch each check off, and quantidade is a double
        /// even though Quant is an int.
        /// </summary>
        bool CanCancelar(bool testaRegra, bool testaSaldo, double quantidade);

        ItblDocumento GetDocumento();
    }

    /// <summary>
    /// ItblRefeicaoMarcacao and ItblRefeicaoMarcacaoProvisoria both extend this, so code that needs
    /// only these six fields can accept either.
    /// </summary>
    public interface ItblRefeicaoMarcacaoBase

    {
        long refUtilizador { get; set; }

        long refRefeitorio { get; set; }

        long refPeriodo { get; set; }

        long refProduto { get; set; }

        DateTime Data { get; set; }

        int Quant { get; set; }
    }
}
