/*
 * Read-only views over a school, a licence, an operator, an application and a computer, plus a
 * list of computers. All of them except ILicencaBase and IComputerBaseList extend IParamValue, so
 * each can be passed where an Int64 ID is enough.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using QuabeLor.Data;

namespace QuabeLor.Applications.Infos
{
    public interface IEscolaBase : IParamValue
    {
        Image Image { get; }
        string Nome { get; }
        string Morada { get; }
        string Telefone { get; }
        string Fax { get; }
        string NIF { get; }
        string Email { get; }
        string Web { get; }

    }

    public interface ILicencaBase
    {
        string Nome { get; }
        string SysID { get; }
    }



    public interface IOperatorBase : IParamValue
    {
        long ID { get; }
        string Nome { get; }
        /// <summary>A entrada de assistência do fornecedor (operador "quabelor").</summary>
        bool IsQuabeLor { get; }
        /// <summary>O utilizador do operador.</summary>
        long refUtilizador { get; }
        /// <summary>A entrada do administrador (operador "admin").</summary>
        bool IsAdmin { get; }
    }

    public interface IApplicationBase : IParamValue
    {
        /// <summary>
        /// Unlike the other views here, ID, Nome and Tipo are settable. ID redeclares the read-only
        /// IParamValue.ID and adds a setter.
        /// </summary>
        Int64 ID { set; get; }
        String Nome { set; get; }
        int Tipo { set; get; }
        String Version { get; }
    }

    public interface IComputerBase : IParamValue
    {
        long ID { get; }
        string IP { get; }
        string Nome { get; }
        long refEstablecimento { get; }
        long refArmazem { get; }
        /// <summary>Os periféricos do posto.</summary>
        QuabeLor.Business.Config.RedeSIGE.Postos.PostoHardwareList Hardware { get; }
    }

    public interface IComputerBaseList : IDBEntityListBase, IList, ICollection, IEnumerable, IWebList, IWebObject
    {
        /// <summary>
        /// Looks a computer up in the list by its ID, not by list position.
        /// </summary>
        int IndexOfID(long id);
    }
}
