using System;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    /// <summary>
    /// Contract for a user's record in the SIGA integration: the user's SIGA ID and last balance read.
    /// </summary>
    public interface ItblUtilizadorSIGA : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        int deleted { get; set; }
        long ID { get; set; }
        long refUtilizador { get; set; }
        string IDSiga { get; set; }
        decimal Saldo { get; set; }
        long PC { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }
    public interface ItblUtilizadorSIGAList : IDBEntityListBase, System.Collections.IList, IWebList
    {
        void SelectRowByUtilizador(long ID);
    }
}
