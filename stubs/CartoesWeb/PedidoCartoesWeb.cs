// Stand-in for the card supplier's online ordering service (the web cart that takes the card requests of
// 011 Cartoes/PedidoCartoes and returns the cards it made). No such service is reachable here: it answers as
// absent, so nothing is sent and no answer is ever received.
namespace QuabeLor.SIGE3.Gestor.Cartoes.PedidoCartoes.Carrinho
{
    public static class PedidoCartoesWeb
    {
        /// <summary>Sends the rows of a request; false: the service is absent.</summary>
        public static bool Enviar(QuabeLor.SIGE3.Gestor.CSVPedidoCartaoList linhas)
        {
            return false;
        }

        /// <summary>The rows the supplier answered; null: the service is absent.</summary>
        public static QuabeLor.SIGE3.Gestor.CSVPedidoCartaoList Receber()
        {
            return null;
        }
    }
}
