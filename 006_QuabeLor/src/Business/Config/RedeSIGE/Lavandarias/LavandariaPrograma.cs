using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.Lavandarias
{
    /// <summary>
    /// Programa de lavagem (Numero na máquina), vendido como o produto refProduto; IsOperador: só o operador o escolhe.
    /// </summary>
    [Serializable]
    public class LavandariaPrograma : tblLavandariaPrograma
    {
        public LavandariaPrograma() : base(Sige3AppBase.Database)
        {
        }

        public LavandariaPrograma(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new LavandariaProgramaList(Database);
        }
    }
}
