/*
 * Declares an empty report class with only a parameterless constructor.
 */
namespace QuabeLor.SIGE3.Reports.Financeiros.ListagemZ
{
    public class rptListagemZ
    {
        public rptListagemZ()
        { 
 
        }
    }

    
}
