/*
 * A user that hands out its UtilizadorBusBase object.
 */
namespace QuabeLor.Business.Utilizadores.Autocarros
{
    public interface IUtilizador_WithBus
    {
        UtilizadorBusBase GetBus();
    }
}
