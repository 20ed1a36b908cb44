using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// As datas até às quais cada tipo de dados já foi trocado com um terminal biométrico (registos de acessos lidos, utilizadores refrescados, mensagens e feriados enviados).
    /// </summary>
    [Serializable]
    public class BActualizar : tblBActualizar
    {
        public BActualizar() : base(Sige3AppBase.Database)
        {
        }

        public BActualizar(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BActualizarList(Database);
        }
    }
}
