/*
 * Entity contract with a Codigo, Nome and NIF, a Morada and Localidade, three CodigoPostal
 * strings, Telefone and Telemovel, a DataCriacao date, and refCantina and refImagem links, plus
 * deleted, PC, UPD and USR.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblEscola : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        string Codigo { get; set; }
        string CodigoPostal { get; set; }
        string CodigoPostalDesignacao { get; set; }
        string CodigoPostalExtencao { get; set; }
        DateTime DataCriacao { get; set; }
        int deleted { get; set; }
        long ID { get; set; }
        string Localidade { get; set; }
        string Morada { get; set; }
        string Nome { get; set; }
        long PC { get; set; }
        long refCantina { get; set; }
        long refImagem { get; set; }
        string Telefone { get; set; }
        string Telemovel { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
        string NIF { get; set; }
        /// <summary>
        /// Isento has a getter but no setter here, so code that holds only this interface can read
        /// it but never assign it.
        /// </summary>
        bool Isento { get; }
    }
    
}
