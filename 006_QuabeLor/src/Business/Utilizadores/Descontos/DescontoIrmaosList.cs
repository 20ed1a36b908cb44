/*
 * List of sibling discounts, bound to the application-wide database or a given one, with no
 * queries beyond the generated base list.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores.Descontos
{
    /// <summary>
    /// Lista dos descontos de irmãos.
    /// </summary>
    [Serializable]
    public class DescontoIrmaosList : tblDescontoIrmaosList<DescontoIrmaos>
    {
        public DescontoIrmaosList() : base(Sige3AppBase.Database)
        {
        }

        public DescontoIrmaosList(Sige3Database database) : base(database)
        {
        }
    }
}
