/*
 * Declares a bus pass product with an active flag, an int trip quantity and its BusQuantidadeTipos
 * mode. Select(id) returns a bool.
 */
namespace QuabeLor.Business.Autocarros.Data
{
    public interface ItblBusPasse
    {
        long ProdutoID { get; set; }
        bool Activo { get; set; }
	    int Quantidade { get; set; }
        BusQuantidadeTipos ViagensTipo { get; set; }
        bool Select(long id);
    }
}
