/*
 * Non-generic IList of periods, loaded either in full or for one given ItblBusPasse.
 */
using System.Collections.Generic;
using System.Collections;

namespace QuabeLor.Business.Autocarros.Data
{
    public interface ItblBusPeriodoList : IList
    {
        void SelectAll();
        void SelectByPasse(ItblBusPasse passe);
    }
}
