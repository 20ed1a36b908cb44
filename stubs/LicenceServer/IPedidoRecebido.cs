// Stand-in for the remoting interface of the maker's activation-key server (namespace RemotingPedidos), which
// 008's licence wizard (frmLicenca.Ligar) calls at tcp://keys.example:9090/ActivationKeys. No registry serves it
// and no such server is reachable here: nothing implements or hosts it, so the call always fails and the wizard
// takes its own "no connection" path (the manual activation request). It hands out no key.
namespace RemotingPedidos
{
    public interface IPedidoRecebido
    {
        string Pedidochave(string pedido, string nomeComputador, string sistemaOperativo, string ip, string processador);
    }
}
