/*
 * A user that hands out its IUtilizador_Acessos object for access records.
 */
namespace QuabeLor.Business.Utilizadores.Acessos
{
    public interface IUtilizador_WithAcessos
    {
        IUtilizador_Acessos GetAcessos();
    }
}
