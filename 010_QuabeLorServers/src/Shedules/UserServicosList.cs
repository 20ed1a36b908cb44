/*
 * Groups the services returned by the schedule web service by employee number, one UserServicos
 * per number, each holding a Regra for every service of that employee. SelectFromIXLAVAN fills the
 * list from a servicesList, and Aplicar then applies the collected rules against every access rule
 * in the database.
 */
using System.Collections.Generic;
using QuabeLor.Applications;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Servers.pt.ixlavan.ghws;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Servers.Shedules
{
    public class UserServicosList : List<UserServicos>
    {
        public UserServicosList()
        {
        }

        /// <summary>
        /// Linear search that returns the first entry with this UserID, or null when there is none.
        /// </summary>
        public UserServicos GetFromUserID(int userid)
        {
            for (int i = 0; i < this.Count; i++)
            if (this[i].UserID == userid)
                return this[i];

            return null;
        }

        internal void SelectFromIXLAVAN(QuabeLor.Servers.pt.ixlavan.ghws.servicesList lista)
        {
            for (int i = 0; i < lista.services.Length; i++)
            {
                // Services for employee 12 named "A" and "B" give one entry with two Regra items;
                // the same service sent twice is added twice, since nothing checks for duplicates.
                UserServicos item = GetFromUserID(lista.services[i].employeeNumber);
                if (item == null)
                {
                    item = new UserServicos(lista.services[i].employeeNumber);
                    this.Add(item);
                }
                item.Servicos.Add(new Regra(lista.services[i].serviceName, lista.services[i].serviceID));
            }
        }

        /// <summary>
        /// Gives each employee the access rules named as his services (UserServicos.Aplicar); an employee no user has
        /// the number of is logged.
        /// </summary>
        internal void Aplicar()
        {
            // All access rules are loaded once and shared by every entry, instead of being queried
            // per employee.
            AcessoRegraList regras = AcessoRegraList.SelectAll(Sige3AppBase.Database);
            foreach (UserServicos item in this)
                if (!item.Aplicar(regras))
                    MioApplicationBase.Log("IXLAVAN: nenhum utilizador com o número " + item.UserID);
        }
    }
    
}
