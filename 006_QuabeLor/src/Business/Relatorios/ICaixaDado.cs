/*
 * Declares a report text box with a PosicaoX and PosicaoY, an Altura and a Tamanho, a read-only
 * Fonte and its Texto. It also holds a Designacao with the MostraDesignacao flag beside it.
 */
using QuabeLor.Data;
using QuabeLor.Types;
namespace QuabeLor.Business.Relatorios
{
    /// <summary>
    /// Descrição resumida de ICaixaDado
    /// </summary>
    public interface ICaixaDado : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        int PosicaoX { get; set; }
        int PosicaoY { get; set; }
        int Altura { get; set; }
        string Texto { get; set; }
        IFonte Fonte { get; }
        string Designacao { get; set; }
        bool MostraDesignacao { get; set; }
        int Tamanho { get; set; }

        CaixaDadoBusinessBase GetBusiness();
    }
}
