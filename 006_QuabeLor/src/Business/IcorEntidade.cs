/*
 * Record contract for an entity's details: name, location and billing addresses, postal code,
 * locality, country, NIF, contacts, web, and a logo held as raw bytes. Its ID is settable here,
 * whereas the IEntidadeBase view is read-only.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Business;
using QuabeLor.Types;
using QuabeLor.Applications;
using QuabeLor.Applications.Infos;

namespace QuabeLor.Business
{
    public interface IcorEntidade : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        String CodigoPostal { get; set; }
        Int32 deleted { get; set; }
        String Email { get; set; }
        String Fax { get; set; }
        Int64 ID { get; set; }
        String Localidade { get; set; }
        Byte[] Logo { get; set; }
        String Morada { get; set; }
        String MoradaFacturacao { get; set; }
        String NIF { get; set; }
        String Nome { get; set; }
        String Pais { get; set; }
        Int64 PC { get; set; }
        String Telefone { get; set; }
        DateTime UPD { get; set; }
        Int64 USR { get; set; }
        String Web { get; set; }
    }
}
