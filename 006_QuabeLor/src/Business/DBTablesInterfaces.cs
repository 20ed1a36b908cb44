/*
 * Small business contracts: a TR2000 transfer log list, company and system info views, a result
 * check and a table with a hash.
 */
using System.Collections;
using System.Collections.Generic;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ILogTr2000TransferList : IDBEntityListBase, IList, ICollection, IEnumerable, IWebList, IWebObject
    {
        void SelectLast();
    }
}

namespace QuabeLor.Business
{

    public interface IInfoEmpresa
    {
        System.Drawing.Image Image { get; }
        string Nome { get; }
        string Morada { get; }
        string Telefone { get; }
        string Fax { get; }
        string NIF { get; }
        string Email { get; }
        string Web { get; }

    }

    public interface IInfoSistema
    {
        string LicencaNome { get; }
        string OperadorNome { get; }
        string ApplicationVersion { get; }
        string AplicacaoTipo { get; }

    }

    public interface IResultBase
    {
        bool IsOk();
    }

    public interface ISecTables
    {
        /// <summary>
        /// HASH is settable text. It sits beside a read-only UpdateHash flag and an Update method
        /// that takes a key string and returns a bool.
        /// </summary>
        string HASH { get; set; }
        bool UpdateHash { get; }
        bool Update(string chave);
    }


}
