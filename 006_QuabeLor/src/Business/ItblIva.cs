/*
 * ItblIva carries a Nome, a Taxa rate and int TipoCodigo and TipoLocal codes. ItblIvaList filters
 * by rate through SelectRowByTax or by TipoLocal.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblIva : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        int deleted { get; set; }
        long IvaID { get; set; }
        string Nome { get; set; }
        long PC { get; set; }
        /// <summary>
        /// Taxa is a double, while money amounts in these contracts, such as ItblPlanoCC.Valor, are
        /// decimal.
        /// </summary>
        double Taxa { get; set; }
        int TipoCodigo { get; set; }
        int TipoLocal { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }
    public interface ItblIvaList : IDBEntityListBase, System.Collections.IList, IWebList
    {
        void SelectRowByTax(double Tax);
        void SelectRowByTipoLocal(int TipoLocal);
    }
}
