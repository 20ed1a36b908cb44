/*
 * Declares a report field placed in a group through refGrupo, with its PosicaoX, Tamanho and
 * Ordem. It has line and field fonts, a Format with a read-only CleanFormat, and IndexQuery and
 * NomeQuery.
 */
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business.Relatorios
{
    /// <summary>
    /// Descrição resumida de ICampo
    /// </summary>
    public interface ICampo : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        /// <summary>
        /// The two font objects are read-only, while refFont and refFontLinha below are settable
        /// IDs.
        /// </summary>
        IFonte IFonteLinha { get; }
        IFonte IFonteCampo { get; }
        string Designacao { get; set; }
        /// <summary>
        /// CalculaNovoNivel returns nothing, so any result shows only through side effects.
        /// </summary>
        void CalculaNovoNivel();
        long refFont { get; set; }
        long refFontLinha { get; set; }
        long refGrupo { get; set; }
        int PosicaoX { get; set; }
        int Tamanho { get; set; }
        bool MostraDesignacao { get; set; }
        int Ordem { get; set; }
        string Format { get; set; }
        string CleanFormat { get; }
        int IndexQuery { get; set; }
        bool Chave { get; set; }
        string NomeQuery { get; set; }
        bool Acumulado { get; set; }
        string CampoExtra { get; set; }

        CampoBusinessBase GetBusiness();
    }
}
