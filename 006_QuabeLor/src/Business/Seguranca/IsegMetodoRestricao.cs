/*
 * A method restriction tied to a user and a profile, with an assigned type and an integer value,
 * which also redeclares ID and the PC, Deleted, UPD and USR fields.
 */
namespace QuabeLor.Business.Seguranca
{
    public interface IsegMetodoRestricao : QuabeLor.Data.IDBEntityBase, QuabeLor.Types.IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        long ID { get; set; }
        long PC { get; set; }
        int Deleted { get; set; }
        System.DateTime UPD { get; set; }
        long USR { get; set; }
        
        long refUtilizador { get; set; }
        long refPerfil { get; set; }
        int TipoAtribuido { get; set; }
        int Valor { get; set; }
    }
}
