/*
 * ItblMensagemDestinatario is one recipient row. It points at a message by refMensagemID, a
 * recipient by refDestinatario and a state by refMensagemEstado, and records a HoraRecepcao time.
 * ItblMensagemDestinatarioList selects rows by any one of those three long IDs.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblMensagemDestinatario : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        int deleted { get; set; }
        DateTime HoraRecepcao { get; set; }
        long ID { get; set; }
        long PC { get; set; }
        long refDestinatario { get; set; }
        long refMensagemEstado { get; set; }
        long refMensagemID { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }
    public interface ItblMensagemDestinatarioList : IDBEntityListBase, System.Collections.IList, IWebList
    {
        void SelectByDestinatarioID(long DestinatarioID);
        void SelectByEstadoID(long EstadoID);
        void SelectByMensagemID(long MensagemID);
    }
}
