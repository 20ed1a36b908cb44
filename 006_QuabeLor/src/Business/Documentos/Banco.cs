/*
 * Entity for a bank, which defaults to the application's database when none is given. Its list
 * type is BancoList on the same database.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos
{
    /// <summary>
    /// Banco (dos cheques e transferências dos pagamentos).
    /// </summary>
    [Serializable]
    public class Banco : tblBanco
    {
        public Banco() : base(Sige3AppBase.Database)
        {
        }

        public Banco(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BancoList(Database);
        }
    }
}
