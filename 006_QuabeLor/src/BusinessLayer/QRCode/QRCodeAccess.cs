using System.Linq;
using QuabeLor;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;

namespace BusinessLayer.QRCode
{
    /// <summary>
    /// O código QR de acesso de um utilizador: o texto lido é o código (Codigo) do utilizador.
    /// </summary>
    public static class QRCodeAccess
    {
        /// <summary>
        /// O ID do utilizador do código lido; um texto vazio ou de nenhum utilizador dá erro.
        /// </summary>
        public static Result<long?> GetUtilizadorID(string texto)
        {
            if (string.IsNullOrWhiteSpace(texto)) return Result<long?>.Error("Código QR vazio.");
            UtilizadorList l = new UtilizadorList(Sige3AppBase.Database);
            l.SelectRowByCodigo(texto.Trim());
            Utilizador ut = l.FirstOrDefault();
            if (ut == null) return Result<long?>.Error("Código QR de nenhum utilizador: " + texto);
            return Result<long?>.NewOk(ut.ID);
        }
    }
}
