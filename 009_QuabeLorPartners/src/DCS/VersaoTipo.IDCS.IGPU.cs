/*
 * Declares a three-value version enum and two interfaces exposing one string Codigo.
 */
namespace QuabeLor.Partners.DCS
{    
    public enum VersaoTipo
    { 
        V1,
        V2,
        V3


    }

    public interface IDCS
    {
        string Codigo { get; set; }
    }

    public interface IGPU
    {
        string Codigo { get; set; }
    }
}
