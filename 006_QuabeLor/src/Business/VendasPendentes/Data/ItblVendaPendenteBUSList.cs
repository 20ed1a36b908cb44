/*
 * Declares the pending-sale list contract on top of IDBEntityListBase. GetBusiness returns the
 * list's business wrapper, and three Select methods each take an ItblUtilizador, one of them also
 * a DateTime.
 */
namespace QuabeLor.Business.VendasPendentes.Data
{
    using System;
    using System.Collections.Generic;
    using QuabeLor.Data;

    /// <summary>
    ///  Lista Interface - List of tblVendaPendente entity objects.
    /// </summary>
    public interface ItblVendaPendenteBUSList : IDBEntityListBase
    {
        VendaPendenteBUSListBusinessBase GetBusiness();

        void SelectByUtilizadorData(ItblUtilizador ut, DateTime data);

        void SelectByUtilizador(ItblUtilizador ut);

        void SelectByUtilizadorComprada(ItblUtilizador _parent);
    }
}
