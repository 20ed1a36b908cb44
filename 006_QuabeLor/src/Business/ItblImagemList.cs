/*
 * List contract with a Tipo filter and a second variant that also takes a LastUpd DateTime, the
 * same type as each row's UPD.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Data;

namespace QuabeLor.Business
{
    public interface ItblImagemList : IDBEntityListBase, System.Collections.IList, IWebList
    {
        void SelectRowByTipo(int Tipo);
        void SelectRowUpdatesByTipo(int Tipo, DateTime LastUpd);
    }
}
