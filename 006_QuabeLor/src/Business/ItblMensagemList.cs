/*
 * List contract that selects messages by recipient, state or sender ID. Each method takes a long
 * and returns void.
 */
using System.Collections.Generic;
using QuabeLor.Data;

namespace QuabeLor.Business
{
    public interface ItblMensagemList : IDBEntityListBase, System.Collections.IList, IWebList
    {
        void SelectByDestinatarioID(long DestinatarioID);
        void SelectByEstadoID(long MensagemEstado);
        void SelectByRemetenteID(long RemetenteID);
    }
}
