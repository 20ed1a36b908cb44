/*
 * Declares a user class record with an ID and a Nome, plus the UPD, USR and PC fields.
 */
using QuabeLor.Types;
using System;
namespace QuabeLor.Business.Produtos
{
    public interface IUtilizadorClasse
    {
        long ID { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
        long PC { get; set; }
        String Nome { get; set; }
    }
}
