/*
 * Declares a bus authorisation record that ties refBusPasse to a type, a user group, a turma and a
 * string Ano. GetBusiness returns its business object.
 */
namespace QuabeLor.Business.Autocarros.Data
{
    public interface ItblBusAutorizado
    {
        long ID { get; set; }
	    long refBusPasse { get; set; }
	    long refBusAutorizadoTipo { get; set; }
	    long refUtilizadorGrupo { get; set; }
        long refTurma { get; set; }
	    string Ano { get; set; }
        BusAutorizadoBusinessBase GetBusiness();
	
    }
}
