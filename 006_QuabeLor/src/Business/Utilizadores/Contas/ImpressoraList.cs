/*
 * List of printers, on the application-wide database or a given one, with nothing beyond the
 * generated base list.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores.Contas
{
    /// <summary>
    /// Lista de Impressora.
    /// </summary>
    [Serializable]
    public class ImpressoraList : tblImpressoraList<Impressora>
    {
        public ImpressoraList() : base(Sige3AppBase.Database)
        {
        }

        public ImpressoraList(Sige3Database database) : base(database)
        {
        }

    }
}
