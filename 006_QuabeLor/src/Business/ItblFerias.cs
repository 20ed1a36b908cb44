/*
 * ItblFerias carries a Nome and an Inicio to Fim date range, and ties itself to an
 * ItblFeriasPerfil through refFeriasPerfil, the same long type as FeriasPerfilID.
 * ItblFeriasList.SelectRowByPerfil filters by that profile ID.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblFerias : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        int deleted { get; set; }
        long FeriasID { get; set; }
        DateTime Fim { get; set; }
        DateTime Inicio { get; set; }
        string Nome { get; set; }
        long PC { get; set; }
        long refFeriasPerfil { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }
    public interface ItblFeriasList : IDBEntityListBase, System.Collections.IList, IWebList
    {
        void SelectRowByPerfil(long ID);
    }
}
