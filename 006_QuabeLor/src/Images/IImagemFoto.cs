namespace QuabeLor.Images
{
    using System.Drawing;
    using QuabeLor.Data;
    using QuabeLor.Types;

    /// <summary>
    /// Interface  - tblIMG entity.
    /// </summary>
    public interface IImagemFoto
    {
        // Properties
        byte[] Foto { get; set; }

        /// <summary>
        /// testa se o objecto pode ser eliminado.
        /// </summary>
        /// <returns>estado.</returns>
        bool CanDelete();

        /// <summary>
        /// testa se o objecto pode ser alterado.
        /// </summary>
        /// <returns>estado.</returns>
        bool CanUpdate();

        /// <summary>
        /// Retorna a cadeia com o nome do objecto.
        /// </summary>
        string DisplayName { get; }

        /// <summary>
        /// Obter a mensagem de erro.
        /// </summary>
        /// <returns>cadeia de erro.</returns>
        string ErrorMsg();

        /// <summary>
        /// Retorna a imagem
        /// </summary>
        /// <returns>imagem</returns>
        Bitmap GetImagem();

        /// <summary>
        /// Obter uma instância da lista correspondente.
        /// </summary>
        /// <returns>Lista associada.</returns>
        IDBEntityListBase GetListInstance();

        /// <summary>
        /// Image as a bitmap.
        /// </summary>
        Bitmap Image { get; set; }

        /// <summary>
        /// Obter o estado do erro.
        /// </summary>
        bool NoError { get; }

        /// <summary>
        /// Efectuar operação Select da BD
        /// </summary>
        /// <param name="ID">ID a obter</param>
        /// <returns>sucesso da operação.</returns>
        bool Select(long ID);

        /// <summary>
        /// Efectuar o set da imagem.
        /// </summary>
        /// <param name="value">Impagem a colocar.</param>
        void SetImagem(Bitmap value);

        /// <summary>
        /// Type of the image.
        /// </summary>
        Types.Enums2.ImageTipos Tipo { get; set; }

        /// <summary>
        /// Same type as Tipo, as its integer value.
        /// </summary>
        int TipoAsInt { get; set; }

        /// <summary>
        /// Efectuar Update da BD
        /// </summary>
        bool Updateimg();
    }
}
