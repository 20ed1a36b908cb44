using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>
    /// Os dados de um utilizador num ano lectivo (estabelecimento, escalões, almoços e acessos por dia da semana).
    /// </summary>
    [Serializable]
    public class UtilizadorAnoLectivo : tblUtilizadorAnoLectivo
    {
        public UtilizadorAnoLectivo() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorAnoLectivo(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new UtilizadorAnoLectivoList(Database);
        }
    }
}
